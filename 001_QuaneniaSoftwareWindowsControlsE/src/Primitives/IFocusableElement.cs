namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Provides the members of an element that takes the focus from a neighbour on its left or right.
	/// </summary>
	public interface IFocusableElement {

		/// <summary>
		/// Focuses the element as entered from its left, placing the caret at its start.
		/// </summary>
		void FocusFromLeft();

		/// <summary>
		/// Focuses the element as entered from its right, placing the caret at its end.
		/// </summary>
		void FocusFromRight();
	}
}
