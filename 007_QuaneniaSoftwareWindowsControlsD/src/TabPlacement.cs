namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Specifies the placement of tabs inside a tab group.
	/// </summary>
	public enum TabPlacement {
		/// <summary>
		/// Tabs are placed at the top of a tab group.
		/// </summary>
		Top,
		/// <summary>
		/// Tabs are placed at the bottom of a tab group.
		/// </summary>
		Bottom
	}
}
