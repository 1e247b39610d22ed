namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Text.RegularExpressions;

	/// <summary>
	/// Provides operations on the patterns built from number format strings.
	/// </summary>
	internal static class FormatStringHelper {

		/// <summary>
		/// Escapes the specified text, such as a currency symbol, so that a pattern matches it literally.
		/// </summary>
		public static string Escape(string text) {
			return (string.IsNullOrEmpty(text) ? text : Regex.Escape(text));
		}
	}
}
