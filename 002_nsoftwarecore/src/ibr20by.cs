using System.Text;

namespace nsoftware.core {
	/// <summary>Turns strings into bytes and back (UTF-8).</summary>
	internal class ibr20by {
		internal static byte[] f(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		internal static string c(byte[] data) {
			return Encoding.UTF8.GetString(data);
		}
	}
}
