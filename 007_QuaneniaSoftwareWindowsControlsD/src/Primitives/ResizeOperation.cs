namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Specifies the operation performed on the bounds of a window while it is dragged.
	/// </summary>
	public enum ResizeOperation {
		/// <summary>
		/// The window is moved.
		/// </summary>
		Move,
		/// <summary>
		/// The top edge is moved.
		/// </summary>
		SizeN,
		/// <summary>
		/// The top and right edges are moved.
		/// </summary>
		SizeNE,
		/// <summary>
		/// The right edge is moved.
		/// </summary>
		SizeE,
		/// <summary>
		/// The bottom and right edges are moved.
		/// </summary>
		SizeSE,
		/// <summary>
		/// The bottom edge is moved.
		/// </summary>
		SizeS,
		/// <summary>
		/// The bottom and left edges are moved.
		/// </summary>
		SizeSW,
		/// <summary>
		/// The left edge is moved.
		/// </summary>
		SizeW,
		/// <summary>
		/// The top and left edges are moved.
		/// </summary>
		SizeNW
	}
}
