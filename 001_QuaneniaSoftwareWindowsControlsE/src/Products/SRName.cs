namespace QuaneniaSoftware.Products.Editors {

	/// <summary>
	/// Holds the names of the assembly's resource strings.
	/// </summary>
	internal static class SRName {

		/// <summary>The text of the Backspace command.</summary>
		public const string UICommandBackspaceText = "UICommandBackspaceText";

		/// <summary>The text of the Move Left command.</summary>
		public const string UICommandMoveLeftText = "UICommandMoveLeftText";

		/// <summary>The text of the Move Right command.</summary>
		public const string UICommandMoveRightText = "UICommandMoveRightText";

		/// <summary>The text of the Move to Line End command.</summary>
		public const string UICommandMoveToLineEndText = "UICommandMoveToLineEndText";

		/// <summary>The text of the Move to Line Start command.</summary>
		public const string UICommandMoveToLineStartText = "UICommandMoveToLineStartText";

		/// <summary>The text of the Paste from Clipboard command.</summary>
		public const string UICommandPasteFromClipboardText = "UICommandPasteFromClipboardText";

		/// <summary>The text of the Select All command.</summary>
		public const string UICommandSelectAllText = "UICommandSelectAllText";

		/// <summary>The text of the Select Left command.</summary>
		public const string UICommandSelectLeftText = "UICommandSelectLeftText";

		/// <summary>The text of the Select Right command.</summary>
		public const string UICommandSelectRightText = "UICommandSelectRightText";

		/// <summary>The text of the Select to Line End command.</summary>
		public const string UICommandSelectToLineEndText = "UICommandSelectToLineEndText";

		/// <summary>The text of the Select to Line Start command.</summary>
		public const string UICommandSelectToLineStartText = "UICommandSelectToLineStartText";
	}
}
