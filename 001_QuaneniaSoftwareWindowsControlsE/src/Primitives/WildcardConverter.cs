namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Text;

	/// <summary>
	/// Converts wildcard masks to regular expression masks.
	/// </summary>
	internal static class WildcardConverter {

		/// <summary>
		/// Returns the regular expression of a wildcard mask, where <c>?</c> stands for any one character,
		/// <c>*</c> for any number of characters and every other character for itself.
		/// </summary>
		/// <param name="mask">The wildcard mask.</param>
		/// <returns>The regular expression, or <c>null</c> if the mask is <c>null</c>.</returns>
		public static string ToRegex(string mask) {
			if (mask == null) return null;

			StringBuilder builder = new StringBuilder();
			foreach (char c in mask) {
				if (c == '?') builder.Append('.');
				else if (c == '*') builder.Append(".*");
				else builder.Append(StringHelper.EscapeCharacterClassString(c.ToString()));
			}
			return builder.ToString();
		}
	}
}
