namespace QuaneniaSoftware.Products.Ribbon {
	
	/// <summary>
	/// Provides the names of the ribbon's string resources.
	/// </summary>
	internal static class SRName {
		
		/// <summary>The separator placed between the parts of a header path.</summary>
		public const string Common_DefaultHeaderPathSeparator = "Common_DefaultHeaderPathSeparator";
		
		/// <summary>The message for a customization category created for an unknown element type.</summary>
		public const string Ribbon_RibbonControlCustomizationCategory_UnknownUIElementTypeFormat = "Ribbon_RibbonControlCustomizationCategory_UnknownUIElementTypeFormat";
		
		/// <summary>The screen tip text of a darker generated color shade.</summary>
		public const string UIColorPickerGalleryItemShadeDarkerToolTip = "UIColorPickerGalleryItemShadeDarkerToolTip";
		
		/// <summary>The screen tip text of a lighter generated color shade.</summary>
		public const string UIColorPickerGalleryItemShadeLighterToolTip = "UIColorPickerGalleryItemShadeLighterToolTip";
		
		/// <summary>The label of the application menu customization category.</summary>
		public const string UICustomizeQatApplicationMenuText = "UICustomizeQatApplicationMenuText";
		
		/// <summary>The label of a separator in the quick access toolbar customization.</summary>
		public const string UICustomizeQatSeparatorText = "UICustomizeQatSeparatorText";
		
		/// <summary>The suffix of a tab customization category.</summary>
		public const string UICustomizeQatTabText = "UICustomizeQatTabText";
		
		/// <summary>The header of the recent document list.</summary>
		public const string UIRecentDocumentListHeaderText = "UIRecentDocumentListHeaderText";
	}
}
