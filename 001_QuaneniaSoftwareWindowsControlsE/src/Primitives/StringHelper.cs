namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Text.RegularExpressions;

	/// <summary>
	/// Provides string operations used when building regular expressions.
	/// </summary>
	internal static class StringHelper {

		/// <summary>
		/// Escapes the specified text so that it matches itself literally, inside or outside a character class.
		/// </summary>
		public static string EscapeCharacterClassString(string text) {
			if (string.IsNullOrEmpty(text)) return text;
			return Regex.Escape(text).Replace("]", @"\]").Replace("-", @"\-");
		}
	}
}
