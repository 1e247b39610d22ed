namespace QuaneniaSoftware.Windows.Controls.Navigation {
	/// <summary>
	/// Specifies the size of a NavigationPane element.
	/// </summary>
	public enum NavigationPaneVariantSize {
		/// <summary>Compact (least space required)</summary>
		Collapsed,
		/// <summary>Small</summary>
		Small,
		/// <summary>Medium</summary>
		Medium,
		/// <summary>Large (most space required)</summary>
		Large
	}

}
