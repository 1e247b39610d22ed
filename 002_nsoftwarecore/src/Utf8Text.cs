using System.Text;

namespace nsoftware.core {
	/// <summary>Turns strings into bytes and back (UTF-8).</summary>
	internal class Utf8Text {
		internal static byte[] GetBytes(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		internal static string GetString(byte[] data) {
			return Encoding.UTF8.GetString(data);
		}
	}
}
