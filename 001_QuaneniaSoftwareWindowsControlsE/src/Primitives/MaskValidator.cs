namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Text.RegularExpressions;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;

	/// <summary>
	/// Validates regular expression and wildcard masks.
	/// </summary>
	internal static class MaskValidator {

		/// <summary>
		/// Throws if the specified mask is not a valid regular expression, unless it holds a <c>*</c> or <c>?</c>
		/// and so may be a wildcard mask.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <exception cref="InvalidRegexPatternException">The mask is neither a valid regular expression nor a wildcard mask.</exception>
		public static void Validate(string mask) {
			try {
				new Regex(mask);
			}
			catch (ArgumentException ex) {
				if (mask.IndexOfAny(new[] { '*', '?' }) < 0) throw new InvalidRegexPatternException(ex.Message, ex);
			}
		}
	}
}
