namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// Lays out and draws the text of a <see cref="MaskedTextBox"/>, followed by the literals and prompts the mask still requires.
	/// </summary>
	internal class MaskedTextView : TextView {

		private readonly int textLength;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextView"/> class that shows the text only.
		/// </summary>
		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, MaskedText maskedText)
			: base(fontFamily, fontSize, fontStyle, fontWeight, foreground) {
			this.textLength = this.AddText(maskedText);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextView"/> class that shows each prompt as a character.
		/// </summary>
		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, MaskedText maskedText, char promptChar, Brush promptBrush)
			: this(fontFamily, fontSize, fontStyle, fontWeight, foreground, maskedText) {
			this.AddCompletion(maskedText, promptChar, null, promptBrush);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextView"/> class that shows each prompt as a geometry;
		/// without a geometry, a prompt is drawn as a short bar.
		/// </summary>
		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, MaskedText maskedText, Geometry promptGeometry, Brush promptBrush)
			: this(fontFamily, fontSize, fontStyle, fontWeight, foreground, maskedText) {
			this.AddCompletion(maskedText, '\0', promptGeometry ?? new RectangleGeometry(new Rect(0, 0, 4, 1)), promptBrush);
		}

		/// <summary>
		/// Gets the largest caret index, which is the end of the text.
		/// </summary>
		public override int CaretMaximum {
			get { return this.textLength; }
		}

		/// <summary>
		/// Adds a cell for each character of the text; the literals the mask requires are not editable.
		/// </summary>
		private int AddText(MaskedText maskedText) {
			string text = (maskedText != null ? maskedText.GetText() : string.Empty);
			for (int i = 0; i < text.Length; i++) this.AddCell(text[i], null, null, true, !maskedText.IsLiteral(i));
			return text.Length;
		}

		/// <summary>
		/// Adds a cell for each literal and prompt still required after the text.
		/// </summary>
		private void AddCompletion(MaskedText maskedText, char promptChar, Geometry promptGeometry, Brush promptBrush) {
			if (maskedText == null) return;
			foreach (char? literal in maskedText.GetCompletion()) {
				if (literal != null) this.AddCell(literal.Value, null, null, false, false);
				else this.AddCell(promptChar, promptGeometry, promptBrush, false, true);
			}
		}
	}
}
