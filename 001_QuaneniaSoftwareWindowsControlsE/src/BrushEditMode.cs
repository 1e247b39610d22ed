namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the kind of brush a brush editor edits.
	/// </summary>
	public enum BrushEditMode {
		/// <summary>No brush.</summary>
		NoBrush,

		/// <summary>A solid color brush.</summary>
		SolidColorBrush
	}
}
