namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// Lays out and draws a line of text, one cell per character, for a <see cref="TextBoxBase"/>.
	/// </summary>
	internal class TextView : ITextView {

		private readonly List<Cell> cells = new List<Cell>();
		private readonly Brush foreground;
		private readonly double fontSize;
		private double[] offsets;
		private readonly Typeface typeface;

		/// <summary>
		/// Initializes a new instance of the <see cref="TextView"/> class without cells.
		/// </summary>
		protected TextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground) {
			this.typeface = new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal);
			this.fontSize = fontSize;
			this.foreground = foreground;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextView"/> class that shows the specified text.
		/// </summary>
		public TextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, string text)
			: this(fontFamily, fontSize, fontStyle, fontWeight, foreground) {
			foreach (char c in text ?? string.Empty) this.AddCell(c, null, null, true, true);
		}

		/// <summary>
		/// Gets the smallest caret index.
		/// </summary>
		public int CaretMinimum {
			get { return 0; }
		}

		/// <summary>
		/// Gets the largest caret index.
		/// </summary>
		public virtual int CaretMaximum {
			get { return this.cells.Count; }
		}

		/// <summary>
		/// Gets the height of a line.
		/// </summary>
		private double LineHeight {
			get { return Math.Ceiling(this.fontSize * this.typeface.FontFamily.LineSpacing); }
		}

		/// <summary>
		/// Gets the size of the laid out text.
		/// </summary>
		public Size Size {
			get { return new Size(this.Offsets[this.cells.Count], this.LineHeight); }
		}

		/// <summary>
		/// Gets the left offsets of the cells, followed by the right offset of the last cell.
		/// </summary>
		private double[] Offsets {
			get {
				if (this.offsets == null) {
					this.offsets = new double[this.cells.Count + 1];
					for (int i = 0; i < this.cells.Count; i++) {
						Cell cell = this.cells[i];
						double width = (cell.Geometry != null ? this.fontSize * 0.6 : this.CreateText(cell.Character, cell.Brush).WidthIncludingTrailingWhitespace);
						this.offsets[i + 1] = this.offsets[i] + width;
					}
				}
				return this.offsets;
			}
		}

		/// <summary>
		/// Adds a cell drawn as a character, or as a geometry when one is given.
		/// </summary>
		/// <param name="character">The character.</param>
		/// <param name="geometry">The geometry, or <c>null</c>.</param>
		/// <param name="brush">The brush, or <c>null</c> for the foreground.</param>
		/// <param name="hasCharacter">Whether the cell holds a character of the text.</param>
		/// <param name="isEditable">Whether text may be typed at the cell.</param>
		protected void AddCell(char character, Geometry geometry, Brush brush, bool hasCharacter, bool isEditable) {
			this.cells.Add(new Cell { Character = character, Geometry = geometry, Brush = brush ?? this.foreground, HasCharacter = hasCharacter, IsEditable = isEditable });
			this.offsets = null;
		}

		/// <summary>
		/// Creates the formatted text of one character.
		/// </summary>
		private FormattedText CreateText(char character, Brush brush) {
			return new FormattedText(character.ToString(), CultureInfo.CurrentCulture, FlowDirection.LeftToRight, this.typeface, this.fontSize, brush, 1.0);
		}

		/// <summary>
		/// Draws the text at the specified origin.
		/// </summary>
		public void Draw(DrawingContext drawingContext, Point origin) {
			double[] cellOffsets = this.Offsets;
			double lineHeight = this.LineHeight;
			for (int i = 0; i < this.cells.Count; i++) {
				Cell cell = this.cells[i];
				if (cell.Geometry == null) {
					drawingContext.DrawText(this.CreateText(cell.Character, cell.Brush), new Point(origin.X + cellOffsets[i], origin.Y));
					continue;
				}

				// Fit the geometry into the middle of the cell
				Rect bounds = cell.Geometry.Bounds;
				double width = cellOffsets[i + 1] - cellOffsets[i];
				if (bounds.IsEmpty || (bounds.Width <= 0) || (bounds.Height <= 0)) continue;
				double scale = Math.Min(width * 0.7 / bounds.Width, lineHeight * 0.5 / bounds.Height);
				Matrix matrix = Matrix.Identity;
				matrix.Translate(-bounds.X - bounds.Width / 2, -bounds.Y - bounds.Height / 2);
				matrix.Scale(scale, scale);
				matrix.Translate(origin.X + cellOffsets[i] + width / 2, origin.Y + lineHeight / 2);
				drawingContext.PushTransform(new MatrixTransform(matrix));
				drawingContext.DrawGeometry(cell.Brush, null, cell.Geometry);
				drawingContext.Pop();
			}
		}

		/// <summary>
		/// Returns the caret index closest to the specified horizontal offset.
		/// </summary>
		public int GetCaretIndex(double offset) {
			double[] cellOffsets = this.Offsets;
			int index = 0;
			for (int i = 1; i <= this.CaretMaximum; i++) {
				if (Math.Abs(cellOffsets[i] - offset) < Math.Abs(cellOffsets[index] - offset)) index = i;
			}
			return index;
		}

		/// <summary>
		/// Returns the horizontal offset of the specified caret index.
		/// </summary>
		public double GetCaretOffset(int caretIndex) {
			return this.Offsets[Math.Max(0, Math.Min(caretIndex, this.cells.Count))];
		}

		/// <summary>
		/// Returns whether a character of the text exists at the specified caret index.
		/// </summary>
		public bool HasCharacter(int caretIndex) {
			return (caretIndex >= 0) && (caretIndex < this.cells.Count) && this.cells[caretIndex].HasCharacter;
		}

		/// <summary>
		/// Returns whether text may be typed at the specified caret index.
		/// </summary>
		public bool IsEditable(int caretIndex) {
			return (caretIndex >= this.cells.Count) || (caretIndex < 0) || this.cells[caretIndex].IsEditable;
		}

		/// <summary>
		/// One drawn character or geometry.
		/// </summary>
		private struct Cell {
			public Brush Brush;
			public char Character;
			public Geometry Geometry;
			public bool HasCharacter;
			public bool IsEditable;
		}
	}
}
