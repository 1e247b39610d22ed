namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Text.RegularExpressions;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;

	/// <summary>
	/// Validates regular expression masks.
	/// </summary>
	internal static class MaskValidator {

		/// <summary>
		/// Throws if the specified mask is not a valid regular expression.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <exception cref="InvalidRegexPatternException">The mask is not a valid regular expression.</exception>
		public static void Validate(string mask) {
			try {
				new Regex(mask);
			}
			catch (ArgumentException ex) {
				throw new InvalidRegexPatternException(ex.Message, ex);
			}
		}
	}
}
