namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies the context a ribbon control is displayed in.
	/// </summary>
	public enum ControlContext {
		
		/// <summary>
		/// No particular context.
		/// </summary>
		None,
		
		/// <summary>
		/// The application button of a ribbon.
		/// </summary>
		ApplicationButton,
		
		/// <summary>
		/// A footer button of the application menu.
		/// </summary>
		ApplicationMenuFooterButton,
		
		/// <summary>
		/// An item of a menu.
		/// </summary>
		MenuItem,
		
		/// <summary>
		/// An item of the quick access toolbar.
		/// </summary>
		QuickAccessToolBarItem,
		
		/// <summary>
		/// An item of a ribbon group.
		/// </summary>
		RibbonTabGroupItem,
		
		/// <summary>
		/// An item of a <see cref="StackPanel"/> within a ribbon group.
		/// </summary>
		RibbonTabGroupStackPanelItem,
		
		/// <summary>
		/// An item of a status bar.
		/// </summary>
		StatusBarItem,
	}
}
