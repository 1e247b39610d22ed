namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	
	/// <summary>
	/// Specifies the groups of ribbon brushes that a tinted theme tints together.
	/// </summary>
	public enum RibbonTintGroupName {
		
		/// <summary>The brushes of the application button states.</summary>
		ApplicationButtonState,
		
		/// <summary>The brushes of the application menu footer button states.</summary>
		ApplicationMenuFooterButtonState,
		
		/// <summary>The brushes of the context menus.</summary>
		ContextMenu,
		
		/// <summary>The brushes of the contextual tab groups.</summary>
		ContextualTabGroup,
		
		/// <summary>The brushes of the ribbon control states.</summary>
		RibbonControlState,
		
		/// <summary>The brushes of the scroll bars.</summary>
		ScrollBar,
		
		/// <summary>The brushes of the window.</summary>
		Window,
		
		/// <summary>The brushes of the window title bar buttons.</summary>
		WindowTitleBarButton,
		
		/// <summary>The alternate brushes of the window title bar buttons.</summary>
		WindowTitleBarButtonAlternate,
	}
}
