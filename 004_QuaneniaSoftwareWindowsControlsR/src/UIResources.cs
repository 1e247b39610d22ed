namespace QuaneniaSoftware.Windows.Controls.Ribbon {
	
	/// <summary>
	/// Provides the user interface strings of the ribbon.
	/// </summary>
	internal static class UIResources {
		
		/// <summary>
		/// Gets the automation name of the application button.
		/// </summary>
		public static string ApplicationButtonAutomationName {
			get { return "Application Button"; }
		}
		
		/// <summary>
		/// Gets the header of the context menu item that adds a control to the quick access toolbar.
		/// </summary>
		public static string AddToQuickAccessToolBarText {
			get { return "Add to Quick Access Toolbar"; }
		}
		
		/// <summary>
		/// Gets the header of the context menu item that removes a control from the quick access toolbar.
		/// </summary>
		public static string RemoveFromQuickAccessToolBarText {
			get { return "Remove from Quick Access Toolbar"; }
		}
	}
}
