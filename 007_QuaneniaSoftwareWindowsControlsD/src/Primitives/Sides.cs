namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Specifies (bit flag) the sides of a rectangle.
	/// </summary>
	[System.Flags]
	public enum Sides {
		/// <summary>
		/// No side.
		/// </summary>
		None = 0,
		/// <summary>
		/// The left side.
		/// </summary>
		Left = 1,
		/// <summary>
		/// The top side.
		/// </summary>
		Top = 2,
		/// <summary>
		/// The right side.
		/// </summary>
		Right = 4,
		/// <summary>
		/// The bottom side.
		/// </summary>
		Bottom = 8
	}
}
