namespace QuaneniaSoftware.Products.Ribbon {
	using System.Collections.Generic;
	
	/// <summary>
	/// Provides the ribbon's string resources by name.
	/// </summary>
	internal static class SR {
		
		private static readonly Dictionary<string, string> strings = new Dictionary<string, string>() {
			{ SRName.Common_DefaultHeaderPathSeparator, " | " },
			{ SRName.Ribbon_RibbonControlCustomizationCategory_UnknownUIElementTypeFormat, "A customization category cannot be created for an element of type '{0}'." },
			{ SRName.UIColorPickerGalleryItemShadeDarkerToolTip, " (Darker " },
			{ SRName.UIColorPickerGalleryItemShadeLighterToolTip, " (Lighter " },
			{ SRName.UICustomizeQatApplicationMenuText, "Application Menu" },
			{ SRName.UICustomizeQatSeparatorText, "<Separator>" },
			{ SRName.UICustomizeQatTabText, "Tab" },
			{ SRName.UIRecentDocumentListHeaderText, "Recent Documents" },
		};
		
		/// <summary>
		/// Returns the string resource with the specified name.
		/// </summary>
		/// <param name="name">The name of the resource, one of the <see cref="SRName"/> values.</param>
		/// <returns>The string resource.</returns>
		public static string GetString(string name) {
			return strings[name];
		}
	}
}
