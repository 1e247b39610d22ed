using System;

namespace nsoftware.core.j2cs {

	internal class StringBytes
	{
		public static System.Byte[] GetBytes(string text) {
			return ibr20by.f(text);
		}

		public static string GetString(System.Byte[] data) {
			return ibr20by.c(data);
		}
	}
}
