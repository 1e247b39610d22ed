namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization
{
	/// <summary>
	/// Specifies where the control a <see cref="RibbonControlPath"/> leads to is held.
	/// </summary>
	public enum RibbonControlPathSourceLocation
	{
		/// <summary>
		/// The control is found by following the path through the logical tree of the ribbon.
		/// </summary>
		Default,

		/// <summary>
		/// The control is a footer button of the application menu.
		/// </summary>
		ApplicationMenuFooterButtons,

		/// <summary>
		/// The control is one of the ribbon's common quick access toolbar items.
		/// </summary>
		RibbonQuickAccessToolBarCommonItems,

		/// <summary>
		/// The control is one of the ribbon's tab panel items.
		/// </summary>
		RibbonTabPanelItems,
	}
}
