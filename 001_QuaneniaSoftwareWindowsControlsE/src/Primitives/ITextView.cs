namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// Provides the laid out text that a <see cref="TextBoxBase"/> draws, and the caret positions within it.
	/// </summary>
	public interface ITextView {

		/// <summary>
		/// Gets the smallest caret index.
		/// </summary>
		int CaretMinimum { get; }

		/// <summary>
		/// Gets the largest caret index.
		/// </summary>
		int CaretMaximum { get; }

		/// <summary>
		/// Gets the size of the laid out text.
		/// </summary>
		Size Size { get; }

		/// <summary>
		/// Draws the text at the specified origin.
		/// </summary>
		/// <param name="drawingContext">The drawing context.</param>
		/// <param name="origin">The top left corner of the text.</param>
		void Draw(DrawingContext drawingContext, Point origin);

		/// <summary>
		/// Returns the caret index closest to the specified horizontal offset.
		/// </summary>
		/// <param name="offset">The offset from the left of the text.</param>
		/// <returns>A caret index.</returns>
		int GetCaretIndex(double offset);

		/// <summary>
		/// Returns the horizontal offset of the specified caret index.
		/// </summary>
		/// <param name="caretIndex">The caret index.</param>
		/// <returns>The offset from the left of the text.</returns>
		double GetCaretOffset(int caretIndex);

		/// <summary>
		/// Returns whether a character exists at the specified caret index.
		/// </summary>
		/// <param name="caretIndex">The caret index.</param>
		/// <returns><c>true</c> if the text has a character at the index; otherwise, <c>false</c>.</returns>
		bool HasCharacter(int caretIndex);

		/// <summary>
		/// Returns whether text may be typed at the specified caret index.
		/// </summary>
		/// <param name="caretIndex">The caret index.</param>
		/// <returns><c>true</c> if the index is editable; otherwise, <c>false</c>.</returns>
		bool IsEditable(int caretIndex);
	}
}
