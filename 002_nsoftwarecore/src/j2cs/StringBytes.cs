/*
 * Converts between strings and byte arrays by handing both directions to Utf8Text.
 */
using System;

namespace nsoftware.core.j2cs {

	internal class StringBytes
	{
		public static System.Byte[] GetBytes(string text) {
			return Utf8Text.GetBytes(text);
		}

		public static string GetString(System.Byte[] data) {
			return Utf8Text.GetString(data);
		}
	}
}
