namespace QuaneniaSoftware.Products.Editors {
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>
	/// Provides the assembly's resource strings by name.
	/// </summary>
	internal static class SR {

		private static readonly Dictionary<string, string> strings = new Dictionary<string, string> {
			{ SRName.UICommandBackspaceText, "Backspace" },
			{ SRName.UICommandMoveLeftText, "Move Left" },
			{ SRName.UICommandMoveRightText, "Move Right" },
			{ SRName.UICommandMoveToLineEndText, "Move to Line End" },
			{ SRName.UICommandMoveToLineStartText, "Move to Line Start" },
			{ SRName.UICommandPasteFromClipboardText, "Paste from Clipboard" },
			{ SRName.UICommandSelectAllText, "Select All" },
			{ SRName.UICommandSelectLeftText, "Select Left" },
			{ SRName.UICommandSelectRightText, "Select Right" },
			{ SRName.UICommandSelectToLineEndText, "Select to Line End" },
			{ SRName.UICommandSelectToLineStartText, "Select to Line Start" }
		};

		/// <summary>
		/// Returns the resource string of the specified name.
		/// </summary>
		/// <param name="name">A name from <see cref="SRName"/>.</param>
		/// <returns>The string.</returns>
		/// <exception cref="KeyNotFoundException">No string has the name.</exception>
		public static string GetString(string name) {
			string value;
			if (!strings.TryGetValue(name, out value)) throw new KeyNotFoundException(string.Format(CultureInfo.InvariantCulture, "No resource string is named '{0}'.", name));
			return value;
		}
	}
}
