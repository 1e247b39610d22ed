using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	/// <summary>
	/// Represents a common dictionary which holds resources for ribbon themes.
	/// </summary>
	public abstract class RibbonCommonDictionary : RibbonBaseDictionary {
		#region Keys

		#region Brush Keys

		private static ComponentResourceKey _windowBackgroundBrushKey;
		private static ComponentResourceKey _ribbonBackgroundBrushKey;
		private static ComponentResourceKey _ribbonGroupScrollButtonBorderLightBrushKey;
		private static ComponentResourceKey _ribbonGroupScrollButtonBorderDarkBrushKey;

		private static ComponentResourceKey _applicationButtonOuterBorderNormalBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBorderNormalBrushKey;
		private static ComponentResourceKey _applicationButtonOuterBackgroundNormalBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBackgroundNormalBrushKey;
		private static ComponentResourceKey _applicationMenuOuterBorderBrushKey;
		private static ComponentResourceKey _applicationMenuInnerBorderBrushKey;
		private static ComponentResourceKey _applicationMenuHeaderBrushKey;
		private static ComponentResourceKey _applicationMenuSideBrushKey;
		private static ComponentResourceKey _applicationMenuFooterBrushKey;
		private static ComponentResourceKey _applicationMenuAdditionalContentBackgroundBrushKey;
		private static ComponentResourceKey _applicationMenuFooterButtonBorderNormalBrushKey;
		private static ComponentResourceKey _applicationMenuFooterButtonBackgroundNormalBrushKey;
		private static ComponentResourceKey _applicationMenuFooterButtonBorderDisabledBrushKey;
		private static ComponentResourceKey _buttonGroupBorderBrushKey;
		private static ComponentResourceKey _buttonGroupBackgroundBrushKey;
		private static ComponentResourceKey _statusBarButtonGroupBorderBrushKey;
		private static ComponentResourceKey _statusBarButtonGroupBackgroundBrushKey;
		private static ComponentResourceKey _checkBoxOuterBorderNormalBrushKey;
		private static ComponentResourceKey _checkBoxInnerBorderNormalBrushKey;
		private static ComponentResourceKey _checkBoxInnerBackgroundNormalBrushKey;
		private static ComponentResourceKey _checkBoxForegroundBrushKey;
		private static ComponentResourceKey _checkBoxOuterBorderHoverBrushKey;
		private static ComponentResourceKey _checkBoxOuterBackgroundHoverBrushKey;
		private static ComponentResourceKey _checkBoxInnerBorderHoverBrushKey;
		private static ComponentResourceKey _checkBoxInnerBackgroundHoverBrushKey;
		private static ComponentResourceKey _checkBoxOuterBorderPressedBrushKey;
		private static ComponentResourceKey _checkBoxOuterBackgroundPressedBrushKey;
		private static ComponentResourceKey _checkBoxInnerBorderPressedBrushKey;
		private static ComponentResourceKey _checkBoxInnerBackgroundPressedBrushKey;
		private static ComponentResourceKey _checkBoxOuterBorderDisabledBrushKey;
		private static ComponentResourceKey _checkBoxOuterBackgroundDisabledBrushKey;
		private static ComponentResourceKey _checkBoxInnerBorderDisabledBrushKey;
		private static ComponentResourceKey _checkBoxInnerBackgroundDisabledBrushKey;
		private static ComponentResourceKey _contextMenuOverflowButtonBackgroundNormalBrushKey;
		private static ComponentResourceKey _contextMenuOverflowButtonBackgroundHoverBrushKey;
		private static ComponentResourceKey _contextualTabGroupForegroundBrushKey;
		private static ComponentResourceKey _editControlBorderNormalBrushKey;
		private static ComponentResourceKey _editControlBackgroundNormalBrushKey;
		private static ComponentResourceKey _editControlBackgroundHoverBrushKey;
		private static ComponentResourceKey _editControlButtonPartBackgroundHoverBrushKey;
		private static ComponentResourceKey _editControlBorderDisabledBrushKey;
		private static ComponentResourceKey _editControlBackgroundDisabledBrushKey;
		private static ComponentResourceKey _ribbonGalleryBorderNormalBrushKey;
		private static ComponentResourceKey _ribbonGalleryBackgroundNormalBrushKey;
		private static ComponentResourceKey _ribbonGalleryBorderHoverBrushKey;
		private static ComponentResourceKey _ribbonGalleryBackgroundHoverBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonOuterBorderNormalBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonInnerBorderNormalBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonBackgroundNormalBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonOuterBorderDisabledBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonInnerBorderDisabledBrushKey;
		private static ComponentResourceKey _ribbonGalleryButtonBackgroundDisabledBrushKey;
		private static ComponentResourceKey _popupGalleryFilterBackgroundBrushKey;
		private static ComponentResourceKey _popupGalleryFilterForegroundNormalBrushKey;
		private static ComponentResourceKey _popupGalleryFilterForegroundHoverBrushKey;
		private static ComponentResourceKey _popupGalleryResizeGripSeparatorBrushKey;
		private static ComponentResourceKey _popupGalleryResizeGripBackgroundBrushKey;
		private static ComponentResourceKey _popupGalleryResizeGripDarkBrushKey;
		private static ComponentResourceKey _popupGalleryResizeGripLightBrushKey;

		private static ComponentResourceKey _groupExpandedOuterBorderNormalBrushKey;
		private static ComponentResourceKey _groupExpandedOuterBorderHoverBrushKey;
		private static ComponentResourceKey _groupExpandedInnerBorderBrushKey;
		private static ComponentResourceKey _groupExpandedBackgroundHoverBrushKey;
		private static ComponentResourceKey _groupCollapsedOuterBorderNormalBrushKey;
		private static ComponentResourceKey _groupCollapsedInnerBorderNormalBrushKey;
		private static ComponentResourceKey _groupCollapsedBackgroundNormalBrushKey;
		private static ComponentResourceKey _groupCollapsedOuterBorderHoverBrushKey;
		private static ComponentResourceKey _groupCollapsedInnerBorderHoverBrushKey;
		private static ComponentResourceKey _groupCollapsedBackgroundHoverBrushKey;
		private static ComponentResourceKey _groupCollapsedOuterBorderPressedBrushKey;
		private static ComponentResourceKey _groupCollapsedBackgroundPressedBrushKey;
		private static ComponentResourceKey _groupCollapsedImageBorderBrushKey;
		private static ComponentResourceKey _groupCollapsedImageLabelBackgroundBrushKey;
		private static ComponentResourceKey _groupLabelBackgroundNormalBrushKey;
		private static ComponentResourceKey _groupLabelBackgroundHoverBrushKey;
		private static ComponentResourceKey _groupLabelForegroundBrushKey;
		private static ComponentResourceKey _groupLabelDialogLauncherGlyph1BrushKey;
		private static ComponentResourceKey _groupLabelDialogLauncherGlyph2BrushKey;

		private static ComponentResourceKey _keyTipBorderBrushKey;
		private static ComponentResourceKey _keyTipBackgroundBrushKey;
		private static ComponentResourceKey _keyTipForegroundBrushKey;

		private static ComponentResourceKey _menuItemForegroundBrushKey;
		private static ComponentResourceKey _menuItemForegroundDisabledBrushKey;
		private static ComponentResourceKey _menuItemIconColumnBackgroundBrushKey;
		private static ComponentResourceKey _menuSeparatorDarkBrushKey;
		private static ComponentResourceKey _menuSeparatorLightBrushKey;
		private static ComponentResourceKey _menuLabeledSeparatorBackgroundBrushKey;

		private static ComponentResourceKey _menuItemCheckBorderBrushKey;
		private static ComponentResourceKey _menuItemCheckBackgroundBrushKey;

		private static ComponentResourceKey _monthCalendarTitleBackgroundBrushKey;
		private static ComponentResourceKey _monthCalendarGlyphBrushKey;
		private static ComponentResourceKey _monthCalendarBorderBrushKey;
		private static ComponentResourceKey _monthCalendarSelectionBackgroundBrushKey;

		private static ComponentResourceKey _qatAboveBorderActiveBrushKey;
		private static ComponentResourceKey _qatAboveBorderHighlightActiveBrushKey;
		private static ComponentResourceKey _qatAboveBackgroundActiveBrushKey;
		private static ComponentResourceKey _qatAboveBorderInactiveBrushKey;
		private static ComponentResourceKey _qatAboveBorderHighlightInactiveBrushKey;
		private static ComponentResourceKey _qatAboveBackgroundInactiveBrushKey;

		private static ComponentResourceKey _qatBelowOuterBorderBrushKey;
		private static ComponentResourceKey _qatBelowInnerBorderBrushKey;
		private static ComponentResourceKey _qatBelowBackgroundBrushKey;
		private static ComponentResourceKey _qatOverflowPopupBorderBrushKey;
		private static ComponentResourceKey _qatOverflowPopupBackgroundBrushKey;

		private static ComponentResourceKey _ribbonControlLabelForegroundBrushKey;
		private static ComponentResourceKey _ribbonControlLabelForegroundDisabledBrushKey;
		private static ComponentResourceKey _ribbonControlDropDownArrowBrushKey;
		private static ComponentResourceKey _ribbonControlRightArrowBrushKey;

		private static ComponentResourceKey _screenTipBorderBrushKey;
		private static ComponentResourceKey _screenTipBackgroundBrushKey;
		private static ComponentResourceKey _screenTipForegroundBrushKey;

		private static ComponentResourceKey _scrollBarTrackBorderAlternateBrushKey;
		private static ComponentResourceKey _scrollBarTrackHorizontalBackgroundAlternateBrushKey;
		private static ComponentResourceKey _scrollBarTrackVerticalBackgroundAlternateBrushKey;
		private static ComponentResourceKey _scrollBarThumbDecorationDarkBrushKey;
		private static ComponentResourceKey _scrollBarThumbDecorationLightBrushKey;
		private static ComponentResourceKey _scrollBarButtonHorizontalForegroundBrushKey;
		private static ComponentResourceKey _scrollBarButtonVerticalForegroundBrushKey;
		private static ComponentResourceKey _scrollBarButtonHorizontalForegroundAlternateBrushKey;
		private static ComponentResourceKey _scrollBarButtonVerticalForegroundAlternateBrushKey;
		private static ComponentResourceKey _scrollBarButtonOuterBorderNormalBrushKey;
		private static ComponentResourceKey _scrollBarButtonInnerBorderNormalBrushKey;
		private static ComponentResourceKey _scrollBarButtonHorizontalBackgroundNormalBrushKey;
		private static ComponentResourceKey _scrollBarButtonVerticalBackgroundNormalBrushKey;
		private static ComponentResourceKey _scrollBarButtonOuterBorderHoverBrushKey;
		private static ComponentResourceKey _scrollBarButtonInnerBorderHoverBrushKey;
		private static ComponentResourceKey _scrollBarButtonHorizontalBackgroundHoverBrushKey;
		private static ComponentResourceKey _scrollBarButtonVerticalBackgroundHoverBrushKey;
		private static ComponentResourceKey _scrollBarButtonOuterBorderPressedBrushKey;
		private static ComponentResourceKey _scrollBarButtonInnerBorderPressedBrushKey;
		private static ComponentResourceKey _scrollBarButtonHorizontalBackgroundPressedBrushKey;
		private static ComponentResourceKey _scrollBarButtonVerticalBackgroundPressedBrushKey;

		private static ComponentResourceKey _separatorDarkBrushKey;
		private static ComponentResourceKey _separatorLightBrushKey;

		private static ComponentResourceKey _statusBarSliderBorderBrushKey;
		private static ComponentResourceKey _statusBarSliderTrackDarkBrushKey;
		private static ComponentResourceKey _statusBarSliderTrackLightBrushKey;
		private static ComponentResourceKey _statusBarSliderButtonBackgroundNormalBrushKey;
		private static ComponentResourceKey _statusBarSliderButtonGlyphBrushKey;
		private static ComponentResourceKey _statusBarSliderButtonOuterBackgroundNormalBrushKey;
		private static ComponentResourceKey _statusBarSliderButtonInnerBackgroundNormalBrushKey;
		private static ComponentResourceKey _statusBarBorderBrushKey;
		private static ComponentResourceKey _statusBarItemBackgroundBrushKey;
		private static ComponentResourceKey _statusBarItemBackgroundAlternateBrushKey;
		private static ComponentResourceKey _statusBarResizeGripDarkBrushKey;
		private static ComponentResourceKey _statusBarResizeGripLightBrushKey;

		private static ComponentResourceKey _tabOuterBorderSelectedBrushKey;
		private static ComponentResourceKey _tabInnerBorderSelectedBrushKey;
		private static ComponentResourceKey _tabBackgroundSelectedBrushKey;
		private static ComponentResourceKey _tabBackgroundSelectedBottomBrushKey;
		private static ComponentResourceKey _tabForegroundSelectedBrushKey;
		private static ComponentResourceKey _tabOuterBorderHoverBrushKey;
		private static ComponentResourceKey _tabBorderHighlightHoverBrushKey;
		private static ComponentResourceKey _tabBackgroundHoverBrushKey;
		private static ComponentResourceKey _tabBackgroundHighlightHoverBrushKey;
		private static ComponentResourceKey _tabBackgroundHighlightAlternateHoverBrushKey;
		private static ComponentResourceKey _tabForegroundHoverBrushKey;
		private static ComponentResourceKey _tabOuterBorderHoverSelectedBrushKey;
		private static ComponentResourceKey _tabInnerBorderHoverSelectedBrushKey;
		private static ComponentResourceKey _tabBorderHighlightHoverSelectedBrushKey;
		private static ComponentResourceKey _tabOuterBorderFocusedBrushKey;
		private static ComponentResourceKey _tabInnerBorderFocusedBrushKey;
		private static ComponentResourceKey _tabBackgroundFocusedBrushKey;
		private static ComponentResourceKey _tabBackgroundFocusedBottomBrushKey;
		private static ComponentResourceKey _tabSeparatorBrushKey;
		private static ComponentResourceKey _tabContentOuterBorderBrushKey;
		private static ComponentResourceKey _tabContentInnerBorderBrushKey;
		private static ComponentResourceKey _tabContentBackgroundBrushKey;
		
		private static ComponentResourceKey _windowBorderActiveBrushKey;
		private static ComponentResourceKey _windowInnerTopBorderActiveBrushKey;
		private static ComponentResourceKey _windowInnerLeftBorderActiveBrushKey;
		private static ComponentResourceKey _windowInnerRightBorderActiveBrushKey;
		private static ComponentResourceKey _windowInnerBottomBorderActiveBrushKey;
		private static ComponentResourceKey _windowBorderInactiveBrushKey;
		private static ComponentResourceKey _windowInnerTopBorderInactiveBrushKey;
		private static ComponentResourceKey _windowInnerLeftBorderInactiveBrushKey;
		private static ComponentResourceKey _windowInnerRightBorderInactiveBrushKey;
		private static ComponentResourceKey _windowInnerBottomBorderInactiveBrushKey;
		private static ComponentResourceKey _windowTitleBarBackgroundActiveBrushKey;
		private static ComponentResourceKey _windowTitleBarInnerBorderActiveBrushKey;
		private static ComponentResourceKey _windowTitleBarDocumentNameForegroundActiveBrushKey;
		private static ComponentResourceKey _windowTitleBarApplicationNameForegroundActiveBrushKey;
		private static ComponentResourceKey _windowTitleBarForegroundShadowActiveBrushKey;
		private static ComponentResourceKey _windowTitleBarBackgroundInactiveBrushKey;
		private static ComponentResourceKey _windowTitleBarInnerBorderInactiveBrushKey;
		private static ComponentResourceKey _windowTitleBarDocumentNameForegroundInactiveBrushKey;
		private static ComponentResourceKey _windowTitleBarApplicationNameForegroundInactiveBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActivePressedBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActivePressedBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActivePressedBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActivePressedHighlightBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActivePressedBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveDisabledBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveHoverBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveNormalBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActivePressedAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundActivePressedAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey _windowWorkspaceBackgroundBrushKey;

		#endregion

		#region Color Keys

		private static ComponentResourceKey _applicationButtonOuterBorderHoverBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBorderHoverBrushKey;
		private static ComponentResourceKey _applicationButtonOuterBackgroundHoverBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBackgroundHoverBrushKey;
		private static ComponentResourceKey _applicationButtonOuterBorderPressedBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBorderPressedBrushKey;
		private static ComponentResourceKey _applicationButtonOuterBackgroundPressedBrushKey;
		private static ComponentResourceKey _applicationButtonInnerBackgroundPressedBrushKey;
		private static ComponentResourceKey _applicationMenuFooterButtonBorderPressedBrushKey;
		private static ComponentResourceKey _applicationMenuFooterButtonBackgroundPressedBrushKey;
		private static ComponentResourceKey _contextMenuOuterBorderBrushKey;
		private static ComponentResourceKey _contextMenuInnerBorderBrushKey;
		private static ComponentResourceKey _contextMenuBackgroundBrushKey;
		private static ComponentResourceKey _contextualTabGroupBackgroundBrushKey;
		private static ComponentResourceKey _contextualTabGroupSeparatorAboveBrushKey;
		private static ComponentResourceKey _contextualTabGroupSeparatorBelowBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderHoverBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderHoverBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundHoverBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundHoverBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundSemiHoverBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundSemiHoverBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderPressedBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderPressedBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundPressedBrushKey;
		private static ComponentResourceKey _ribbonControlLargeRadialBackgroundPressedBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundPressedBrushKey;
		private static ComponentResourceKey _ribbonControlSmallRadialBackgroundPressedBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlLargeRadialBackgroundPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlSmallRadialBackgroundPopupOpenBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderHoverSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderHoverSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundHoverSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundHoverSelectedBrushKey;
		private static ComponentResourceKey _ribbonControlOuterBorderDisabledBrushKey;
		private static ComponentResourceKey _ribbonControlInnerBorderDisabledBrushKey;
		private static ComponentResourceKey _ribbonControlLargeBackgroundDisabledBrushKey;
		private static ComponentResourceKey _ribbonControlSmallBackgroundDisabledBrushKey;
		private static ComponentResourceKey _scrollBarTrackBorderBrushKey;
		private static ComponentResourceKey _scrollBarTrackHorizontalBackgroundBrushKey;
		private static ComponentResourceKey _scrollBarTrackVerticalBackgroundBrushKey;

		#endregion

		#region System Keys

		private static ComponentResourceKey _isClassicSystemThemeKey;

		#endregion

		#region Font Keys

		private static ComponentResourceKey _windowTitleBarFontWeightKey;
		private static ComponentResourceKey _windowTitleBarUsesSystemFontKey;

		#endregion

		#region Style Keys

		private static ComponentResourceKey _windowTitleBarButtonStyleKey;
		private static ComponentResourceKey _windowTitleBarButtonAlternateStyleKey;

		#endregion

		#endregion

		#region Locations

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonCommonDictionary"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected RibbonCommonDictionary() {
			if (System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted)
				return;

			var xaml = "/Ribbon;component/Themes/Generic.Common.xaml";
			var uri = ThemedResourceDictionary.GetLocationUri(System.Reflection.Assembly.GetExecutingAssembly(), xaml);
			var commonDictionary = new ResourceDictionary();
			commonDictionary.Source = uri;
			if (commonDictionary.Count + commonDictionary.MergedDictionaries.Count > 0)
				this.MergedDictionaries.Add(commonDictionary);
		}

		#endregion

		#region.... Keys ....

		#region ................ Brush Keys ................

		/// <summary>
		/// Gets the resource key for the window background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowBackgroundBrushKey {
			get { return _windowBackgroundBrushKey ?? (_windowBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonBackgroundBrushKey {
			get { return _ribbonBackgroundBrushKey ?? (_ribbonBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon group scroll button border light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGroupScrollButtonBorderLightBrushKey {
			get { return _ribbonGroupScrollButtonBorderLightBrushKey ?? (_ribbonGroupScrollButtonBorderLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGroupScrollButtonBorderLightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon group scroll button border dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGroupScrollButtonBorderDarkBrushKey {
			get { return _ribbonGroupScrollButtonBorderDarkBrushKey ?? (_ribbonGroupScrollButtonBorderDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGroupScrollButtonBorderDarkBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the application button outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBorderNormalBrushKey {
			get { return _applicationButtonOuterBorderNormalBrushKey ?? (_applicationButtonOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBorderNormalBrushKey {
			get { return _applicationButtonInnerBorderNormalBrushKey ?? (_applicationButtonInnerBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button outer background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBackgroundNormalBrushKey {
			get { return _applicationButtonOuterBackgroundNormalBrushKey ?? (_applicationButtonOuterBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBackgroundNormalBrushKey {
			get { return _applicationButtonInnerBackgroundNormalBrushKey ?? (_applicationButtonInnerBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu outer border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuOuterBorderBrushKey {
			get { return _applicationMenuOuterBorderBrushKey ?? (_applicationMenuOuterBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuOuterBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuInnerBorderBrushKey {
			get { return _applicationMenuInnerBorderBrushKey ?? (_applicationMenuInnerBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuInnerBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu header brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuHeaderBrushKey {
			get { return _applicationMenuHeaderBrushKey ?? (_applicationMenuHeaderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuHeaderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu side brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuSideBrushKey {
			get { return _applicationMenuSideBrushKey ?? (_applicationMenuSideBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuSideBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterBrushKey {
			get { return _applicationMenuFooterBrushKey ?? (_applicationMenuFooterBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu additional content background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuAdditionalContentBackgroundBrushKey {
			get { return _applicationMenuAdditionalContentBackgroundBrushKey ?? (_applicationMenuAdditionalContentBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuAdditionalContentBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer button border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterButtonBorderNormalBrushKey {
			get { return _applicationMenuFooterButtonBorderNormalBrushKey ?? (_applicationMenuFooterButtonBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterButtonBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer button background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterButtonBackgroundNormalBrushKey {
			get { return _applicationMenuFooterButtonBackgroundNormalBrushKey ?? (_applicationMenuFooterButtonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterButtonBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer button border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterButtonBorderDisabledBrushKey {
			get { return _applicationMenuFooterButtonBorderDisabledBrushKey ?? (_applicationMenuFooterButtonBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterButtonBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the button group border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ButtonGroupBorderBrushKey {
			get { return _buttonGroupBorderBrushKey ?? (_buttonGroupBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ButtonGroupBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the button group background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ButtonGroupBackgroundBrushKey {
			get { return _buttonGroupBackgroundBrushKey ?? (_buttonGroupBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ButtonGroupBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar button group border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarButtonGroupBorderBrushKey {
			get { return _statusBarButtonGroupBorderBrushKey ?? (_statusBarButtonGroupBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarButtonGroupBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar button group background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarButtonGroupBackgroundBrushKey {
			get { return _statusBarButtonGroupBackgroundBrushKey ?? (_statusBarButtonGroupBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarButtonGroupBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBorderNormalBrushKey {
			get { return _checkBoxOuterBorderNormalBrushKey ?? (_checkBoxOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBorderNormalBrushKey {
			get { return _checkBoxInnerBorderNormalBrushKey ?? (_checkBoxInnerBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBackgroundNormalBrushKey {
			get { return _checkBoxInnerBackgroundNormalBrushKey ?? (_checkBoxInnerBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box foreground (the glyph) normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxForegroundBrushKey {
			get { return _checkBoxForegroundBrushKey ?? (_checkBoxForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBorderHoverBrushKey {
			get { return _checkBoxOuterBorderHoverBrushKey ?? (_checkBoxOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBackgroundHoverBrushKey {
			get { return _checkBoxOuterBackgroundHoverBrushKey ?? (_checkBoxOuterBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBorderHoverBrushKey {
			get { return _checkBoxInnerBorderHoverBrushKey ?? (_checkBoxInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBackgroundHoverBrushKey {
			get { return _checkBoxInnerBackgroundHoverBrushKey ?? (_checkBoxInnerBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBorderPressedBrushKey {
			get { return _checkBoxOuterBorderPressedBrushKey ?? (_checkBoxOuterBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBackgroundPressedBrushKey {
			get { return _checkBoxOuterBackgroundPressedBrushKey ?? (_checkBoxOuterBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBorderPressedBrushKey {
			get { return _checkBoxInnerBorderPressedBrushKey ?? (_checkBoxInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBackgroundPressedBrushKey {
			get { return _checkBoxInnerBackgroundPressedBrushKey ?? (_checkBoxInnerBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBorderDisabledBrushKey {
			get { return _checkBoxOuterBorderDisabledBrushKey ?? (_checkBoxOuterBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box outer background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxOuterBackgroundDisabledBrushKey {
			get { return _checkBoxOuterBackgroundDisabledBrushKey ?? (_checkBoxOuterBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxOuterBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBorderDisabledBrushKey {
			get { return _checkBoxInnerBorderDisabledBrushKey ?? (_checkBoxInnerBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the check box inner background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey CheckBoxInnerBackgroundDisabledBrushKey {
			get { return _checkBoxInnerBackgroundDisabledBrushKey ?? (_checkBoxInnerBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "CheckBoxInnerBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the context menu overflow button background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextMenuOverflowButtonBackgroundNormalBrushKey {
			get { return _contextMenuOverflowButtonBackgroundNormalBrushKey ?? (_contextMenuOverflowButtonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenuOverflowButtonBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the context menu overflow button background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextMenuOverflowButtonBackgroundHoverBrushKey {
			get { return _contextMenuOverflowButtonBackgroundHoverBrushKey ?? (_contextMenuOverflowButtonBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenuOverflowButtonBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the contextual tab group foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextualTabGroupForegroundBrushKey {
			get { return _contextualTabGroupForegroundBrushKey ?? (_contextualTabGroupForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextualTabGroupForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlBorderNormalBrushKey {
			get { return _editControlBorderNormalBrushKey ?? (_editControlBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlBackgroundNormalBrushKey {
			get { return _editControlBackgroundNormalBrushKey ?? (_editControlBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlBackgroundHoverBrushKey {
			get { return _editControlBackgroundHoverBrushKey ?? (_editControlBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control button part background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlButtonPartBackgroundHoverBrushKey {
			get { return _editControlButtonPartBackgroundHoverBrushKey ?? (_editControlButtonPartBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlButtonPartBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlBorderDisabledBrushKey {
			get { return _editControlBorderDisabledBrushKey ?? (_editControlBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the edit control background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey EditControlBackgroundDisabledBrushKey {
			get { return _editControlBackgroundDisabledBrushKey ?? (_editControlBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "EditControlBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryBorderNormalBrushKey {
			get { return _ribbonGalleryBorderNormalBrushKey ?? (_ribbonGalleryBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryBackgroundNormalBrushKey {
			get { return _ribbonGalleryBackgroundNormalBrushKey ?? (_ribbonGalleryBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryBorderHoverBrushKey {
			get { return _ribbonGalleryBorderHoverBrushKey ?? (_ribbonGalleryBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryBackgroundHoverBrushKey {
			get { return _ribbonGalleryBackgroundHoverBrushKey ?? (_ribbonGalleryBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonOuterBorderNormalBrushKey {
			get { return _ribbonGalleryButtonOuterBorderNormalBrushKey ?? (_ribbonGalleryButtonOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonInnerBorderNormalBrushKey {
			get { return _ribbonGalleryButtonInnerBorderNormalBrushKey ?? (_ribbonGalleryButtonInnerBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonInnerBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonBackgroundNormalBrushKey {
			get { return _ribbonGalleryButtonBackgroundNormalBrushKey ?? (_ribbonGalleryButtonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonOuterBorderDisabledBrushKey {
			get { return _ribbonGalleryButtonOuterBorderDisabledBrushKey ?? (_ribbonGalleryButtonOuterBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonOuterBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonInnerBorderDisabledBrushKey {
			get { return _ribbonGalleryButtonInnerBorderDisabledBrushKey ?? (_ribbonGalleryButtonInnerBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonInnerBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon gallery button background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonGalleryButtonBackgroundDisabledBrushKey {
			get { return _ribbonGalleryButtonBackgroundDisabledBrushKey ?? (_ribbonGalleryButtonBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonGalleryButtonBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery filter background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryFilterBackgroundBrushKey {
			get { return _popupGalleryFilterBackgroundBrushKey ?? (_popupGalleryFilterBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryFilterBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery filter foreground normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryFilterForegroundNormalBrushKey {
			get { return _popupGalleryFilterForegroundNormalBrushKey ?? (_popupGalleryFilterForegroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryFilterForegroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery filter foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryFilterForegroundHoverBrushKey {
			get { return _popupGalleryFilterForegroundHoverBrushKey ?? (_popupGalleryFilterForegroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryFilterForegroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery resizegrip separator brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryResizeGripSeparatorBrushKey {
			get { return _popupGalleryResizeGripSeparatorBrushKey ?? (_popupGalleryResizeGripSeparatorBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryResizeGripSeparatorBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery resizegrip background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryResizeGripBackgroundBrushKey {
			get { return _popupGalleryResizeGripBackgroundBrushKey ?? (_popupGalleryResizeGripBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryResizeGripBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery resizegrip dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryResizeGripDarkBrushKey {
			get { return _popupGalleryResizeGripDarkBrushKey ?? (_popupGalleryResizeGripDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryResizeGripDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the popup gallery resizegrip light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey PopupGalleryResizeGripLightBrushKey {
			get { return _popupGalleryResizeGripLightBrushKey ?? (_popupGalleryResizeGripLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "PopupGalleryResizeGripLightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (expanded state) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupExpandedOuterBorderNormalBrushKey {
			get { return _groupExpandedOuterBorderNormalBrushKey ?? (_groupExpandedOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupExpandedOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (expanded state) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupExpandedOuterBorderHoverBrushKey {
			get { return _groupExpandedOuterBorderHoverBrushKey ?? (_groupExpandedOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupExpandedOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (expanded state) inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupExpandedInnerBorderBrushKey {
			get { return _groupExpandedInnerBorderBrushKey ?? (_groupExpandedInnerBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupExpandedInnerBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (expanded state) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupExpandedBackgroundHoverBrushKey {
			get { return _groupExpandedBackgroundHoverBrushKey ?? (_groupExpandedBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupExpandedBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedOuterBorderNormalBrushKey {
			get { return _groupCollapsedOuterBorderNormalBrushKey ?? (_groupCollapsedOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedInnerBorderNormalBrushKey {
			get { return _groupCollapsedInnerBorderNormalBrushKey ?? (_groupCollapsedInnerBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedInnerBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedBackgroundNormalBrushKey {
			get { return _groupCollapsedBackgroundNormalBrushKey ?? (_groupCollapsedBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedOuterBorderHoverBrushKey {
			get { return _groupCollapsedOuterBorderHoverBrushKey ?? (_groupCollapsedOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedInnerBorderHoverBrushKey {
			get { return _groupCollapsedInnerBorderHoverBrushKey ?? (_groupCollapsedInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedInnerBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedBackgroundHoverBrushKey {
			get { return _groupCollapsedBackgroundHoverBrushKey ?? (_groupCollapsedBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedOuterBorderPressedBrushKey {
			get { return _groupCollapsedOuterBorderPressedBrushKey ?? (_groupCollapsedOuterBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedOuterBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedBackgroundPressedBrushKey {
			get { return _groupCollapsedBackgroundPressedBrushKey ?? (_groupCollapsedBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) image border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedImageBorderBrushKey {
			get { return _groupCollapsedImageBorderBrushKey ?? (_groupCollapsedImageBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedImageBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group (collapsed state) image label background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupCollapsedImageLabelBackgroundBrushKey {
			get { return _groupCollapsedImageLabelBackgroundBrushKey ?? (_groupCollapsedImageLabelBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupCollapsedImageLabelBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group label background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupLabelBackgroundNormalBrushKey {
			get { return _groupLabelBackgroundNormalBrushKey ?? (_groupLabelBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupLabelBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group label background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupLabelBackgroundHoverBrushKey {
			get { return _groupLabelBackgroundHoverBrushKey ?? (_groupLabelBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupLabelBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group label foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupLabelForegroundBrushKey {
			get { return _groupLabelForegroundBrushKey ?? (_groupLabelForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupLabelForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group label dialog launcher glyph 1 brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupLabelDialogLauncherGlyph1BrushKey {
			get { return _groupLabelDialogLauncherGlyph1BrushKey ?? (_groupLabelDialogLauncherGlyph1BrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupLabelDialogLauncherGlyph1BrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the group label dialog launcher glyph 2 brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey GroupLabelDialogLauncherGlyph2BrushKey {
			get { return _groupLabelDialogLauncherGlyph2BrushKey ?? (_groupLabelDialogLauncherGlyph2BrushKey = new ComponentResourceKey(typeof(Ribbon), "GroupLabelDialogLauncherGlyph2BrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the key tip border brush.
		/// </summary>
		public static ResourceKey KeyTipBorderBrushKey {
			get { return _keyTipBorderBrushKey ?? (_keyTipBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "KeyTipBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the key tip background brush.
		/// </summary>
		public static ResourceKey KeyTipBackgroundBrushKey {
			get { return _keyTipBackgroundBrushKey ?? (_keyTipBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "KeyTipBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the key tip foreground brush.
		/// </summary>
		public static ResourceKey KeyTipForegroundBrushKey {
			get { return _keyTipForegroundBrushKey ?? (_keyTipForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "KeyTipForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu item foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuItemForegroundBrushKey {
			get { return _menuItemForegroundBrushKey ?? (_menuItemForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuItemForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu item foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuItemForegroundDisabledBrushKey {
			get { return _menuItemForegroundDisabledBrushKey ?? (_menuItemForegroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuItemForegroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu item icon column background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuItemIconColumnBackgroundBrushKey {
			get { return _menuItemIconColumnBackgroundBrushKey ?? (_menuItemIconColumnBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuItemIconColumnBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu separator dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuSeparatorDarkBrushKey {
			get { return _menuSeparatorDarkBrushKey ?? (_menuSeparatorDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuSeparatorDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu separator light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuSeparatorLightBrushKey {
			get { return _menuSeparatorLightBrushKey ?? (_menuSeparatorLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuSeparatorLightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu labeled separator background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuLabeledSeparatorBackgroundBrushKey {
			get { return _menuLabeledSeparatorBackgroundBrushKey ?? (_menuLabeledSeparatorBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuLabeledSeparatorBackgroundBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the menu item check border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuItemCheckBorderBrushKey {
			get { return _menuItemCheckBorderBrushKey ?? (_menuItemCheckBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuItemCheckBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the menu item check background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MenuItemCheckBackgroundBrushKey {
			get { return _menuItemCheckBackgroundBrushKey ?? (_menuItemCheckBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MenuItemCheckBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the month calendar title background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MonthCalendarTitleBackgroundBrushKey {
			get { return _monthCalendarTitleBackgroundBrushKey ?? (_monthCalendarTitleBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MonthCalendarTitleBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the month calendar glyph brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MonthCalendarGlyphBrushKey {
			get { return _monthCalendarGlyphBrushKey ?? (_monthCalendarGlyphBrushKey = new ComponentResourceKey(typeof(Ribbon), "MonthCalendarGlyphBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the month calendar border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MonthCalendarBorderBrushKey {
			get { return _monthCalendarBorderBrushKey ?? (_monthCalendarBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "MonthCalendarBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the month calendar selection background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey MonthCalendarSelectionBackgroundBrushKey {
			get { return _monthCalendarSelectionBackgroundBrushKey ?? (_monthCalendarSelectionBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "MonthCalendarSelectionBackgroundBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the QAT above border active brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBorderActiveBrushKey {
			get { return _qatAboveBorderActiveBrushKey ?? (_qatAboveBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT above border highlight active brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBorderHighlightActiveBrushKey {
			get { return _qatAboveBorderHighlightActiveBrushKey ?? (_qatAboveBorderHighlightActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBorderHighlightActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT above background active brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBackgroundActiveBrushKey {
			get { return _qatAboveBackgroundActiveBrushKey ?? (_qatAboveBackgroundActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBackgroundActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT above border inactive brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBorderInactiveBrushKey {
			get { return _qatAboveBorderInactiveBrushKey ?? (_qatAboveBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT above border highlight inactive brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBorderHighlightInactiveBrushKey {
			get { return _qatAboveBorderHighlightInactiveBrushKey ?? (_qatAboveBorderHighlightInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBorderHighlightInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT above background inactive brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatAboveBackgroundInactiveBrushKey {
			get { return _qatAboveBackgroundInactiveBrushKey ?? (_qatAboveBackgroundInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatAboveBackgroundInactiveBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the QAT below outer border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatBelowOuterBorderBrushKey {
			get { return _qatBelowOuterBorderBrushKey ?? (_qatBelowOuterBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatBelowOuterBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT below inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatBelowInnerBorderBrushKey {
			get { return _qatBelowInnerBorderBrushKey ?? (_qatBelowInnerBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatBelowInnerBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT below background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatBelowBackgroundBrushKey {
			get { return _qatBelowBackgroundBrushKey ?? (_qatBelowBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatBelowBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT overflow popup border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatOverflowPopupBorderBrushKey {
			get { return _qatOverflowPopupBorderBrushKey ?? (_qatOverflowPopupBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatOverflowPopupBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the QAT overflow popup background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey QatOverflowPopupBackgroundBrushKey {
			get { return _qatOverflowPopupBackgroundBrushKey ?? (_qatOverflowPopupBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "QatOverflowPopupBackgroundBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the ribbon control label foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLabelForegroundBrushKey {
			get { return _ribbonControlLabelForegroundBrushKey ?? (_ribbonControlLabelForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLabelForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control label foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLabelForegroundDisabledBrushKey {
			get { return _ribbonControlLabelForegroundDisabledBrushKey ?? (_ribbonControlLabelForegroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLabelForegroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control drop down arrow brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlDropDownArrowBrushKey {
			get { return _ribbonControlDropDownArrowBrushKey ?? (_ribbonControlDropDownArrowBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlDropDownArrowBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control right arrow brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlRightArrowBrushKey {
			get { return _ribbonControlRightArrowBrushKey ?? (_ribbonControlRightArrowBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlRightArrowBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the screen tip border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScreenTipBorderBrushKey {
			get { return _screenTipBorderBrushKey ?? (_screenTipBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScreenTipBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the screen tip background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScreenTipBackgroundBrushKey {
			get { return _screenTipBackgroundBrushKey ?? (_screenTipBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScreenTipBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the screen tip foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScreenTipForegroundBrushKey {
			get { return _screenTipForegroundBrushKey ?? (_screenTipForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScreenTipForegroundBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the scroll bar track border alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackBorderAlternateBrushKey {
			get { return _scrollBarTrackBorderAlternateBrushKey ?? (_scrollBarTrackBorderAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackBorderAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar track horizontal background alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackHorizontalBackgroundAlternateBrushKey {
			get { return _scrollBarTrackHorizontalBackgroundAlternateBrushKey ?? (_scrollBarTrackHorizontalBackgroundAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackHorizontalBackgroundAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar track vertical background alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackVerticalBackgroundAlternateBrushKey {
			get { return _scrollBarTrackVerticalBackgroundAlternateBrushKey ?? (_scrollBarTrackVerticalBackgroundAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackVerticalBackgroundAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar thumb decoration dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarThumbDecorationDarkBrushKey {
			get { return _scrollBarThumbDecorationDarkBrushKey ?? (_scrollBarThumbDecorationDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarThumbDecorationDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar thumb decoration light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarThumbDecorationLightBrushKey {
			get { return _scrollBarThumbDecorationLightBrushKey ?? (_scrollBarThumbDecorationLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarThumbDecorationLightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button horizontal foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonHorizontalForegroundBrushKey {
			get { return _scrollBarButtonHorizontalForegroundBrushKey ?? (_scrollBarButtonHorizontalForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonHorizontalForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button vertical foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonVerticalForegroundBrushKey {
			get { return _scrollBarButtonVerticalForegroundBrushKey ?? (_scrollBarButtonVerticalForegroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonVerticalForegroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button horizontal foreground alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonHorizontalForegroundAlternateBrushKey {
			get { return _scrollBarButtonHorizontalForegroundAlternateBrushKey ?? (_scrollBarButtonHorizontalForegroundAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonHorizontalForegroundAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button vertical foreground alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonVerticalForegroundAlternateBrushKey {
			get { return _scrollBarButtonVerticalForegroundAlternateBrushKey ?? (_scrollBarButtonVerticalForegroundAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonVerticalForegroundAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonOuterBorderNormalBrushKey {
			get { return _scrollBarButtonOuterBorderNormalBrushKey ?? (_scrollBarButtonOuterBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonOuterBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonInnerBorderNormalBrushKey {
			get { return _scrollBarButtonInnerBorderNormalBrushKey ?? (_scrollBarButtonInnerBorderNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonInnerBorderNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button horizontal background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonHorizontalBackgroundNormalBrushKey {
			get { return _scrollBarButtonHorizontalBackgroundNormalBrushKey ?? (_scrollBarButtonHorizontalBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonHorizontalBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button vertical background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonVerticalBackgroundNormalBrushKey {
			get { return _scrollBarButtonVerticalBackgroundNormalBrushKey ?? (_scrollBarButtonVerticalBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonVerticalBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonOuterBorderHoverBrushKey {
			get { return _scrollBarButtonOuterBorderHoverBrushKey ?? (_scrollBarButtonOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonInnerBorderHoverBrushKey {
			get { return _scrollBarButtonInnerBorderHoverBrushKey ?? (_scrollBarButtonInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonInnerBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button horizontal background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonHorizontalBackgroundHoverBrushKey {
			get { return _scrollBarButtonHorizontalBackgroundHoverBrushKey ?? (_scrollBarButtonHorizontalBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonHorizontalBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button vertical background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonVerticalBackgroundHoverBrushKey {
			get { return _scrollBarButtonVerticalBackgroundHoverBrushKey ?? (_scrollBarButtonVerticalBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonVerticalBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonOuterBorderPressedBrushKey {
			get { return _scrollBarButtonOuterBorderPressedBrushKey ?? (_scrollBarButtonOuterBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonOuterBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonInnerBorderPressedBrushKey {
			get { return _scrollBarButtonInnerBorderPressedBrushKey ?? (_scrollBarButtonInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonInnerBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button horizontal background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonHorizontalBackgroundPressedBrushKey {
			get { return _scrollBarButtonHorizontalBackgroundPressedBrushKey ?? (_scrollBarButtonHorizontalBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonHorizontalBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar button vertical background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarButtonVerticalBackgroundPressedBrushKey {
			get { return _scrollBarButtonVerticalBackgroundPressedBrushKey ?? (_scrollBarButtonVerticalBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarButtonVerticalBackgroundPressedBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the separator dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey SeparatorDarkBrushKey {
			get { return _separatorDarkBrushKey ?? (_separatorDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "SeparatorDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the seperator light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey SeparatorLightBrushKey {
			get { return _separatorLightBrushKey ?? (_separatorLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "SeparatorLightBrushKey")); }
		}
		
		
		/// <summary>
		/// Gets the resource key for the status bar slider border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderBorderBrushKey {
			get { return _statusBarSliderBorderBrushKey ?? (_statusBarSliderBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider track dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderTrackDarkBrushKey {
			get { return _statusBarSliderTrackDarkBrushKey ?? (_statusBarSliderTrackDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderTrackDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider track light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderTrackLightBrushKey {
			get { return _statusBarSliderTrackLightBrushKey ?? (_statusBarSliderTrackLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderTrackLightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider button background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderButtonBackgroundNormalBrushKey {
			get { return _statusBarSliderButtonBackgroundNormalBrushKey ?? (_statusBarSliderButtonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderButtonBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider button glyph brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderButtonGlyphBrushKey {
			get { return _statusBarSliderButtonGlyphBrushKey ?? (_statusBarSliderButtonGlyphBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderButtonGlyphBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider button outer background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderButtonOuterBackgroundNormalBrushKey {
			get { return _statusBarSliderButtonOuterBackgroundNormalBrushKey ?? (_statusBarSliderButtonOuterBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderButtonOuterBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar slider button inner background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarSliderButtonInnerBackgroundNormalBrushKey {
			get { return _statusBarSliderButtonInnerBackgroundNormalBrushKey ?? (_statusBarSliderButtonInnerBackgroundNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarSliderButtonInnerBackgroundNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarBorderBrushKey {
			get { return _statusBarBorderBrushKey ?? (_statusBarBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar item background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarItemBackgroundBrushKey {
			get { return _statusBarItemBackgroundBrushKey ?? (_statusBarItemBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarItemBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar item background alternate brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarItemBackgroundAlternateBrushKey {
			get { return _statusBarItemBackgroundAlternateBrushKey ?? (_statusBarItemBackgroundAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarItemBackgroundAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar resize grip dark brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarResizeGripDarkBrushKey {
			get { return _statusBarResizeGripDarkBrushKey ?? (_statusBarResizeGripDarkBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarResizeGripDarkBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the status bar resize grip light brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey StatusBarResizeGripLightBrushKey {
			get { return _statusBarResizeGripLightBrushKey ?? (_statusBarResizeGripLightBrushKey = new ComponentResourceKey(typeof(Ribbon), "StatusBarResizeGripLightBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the tab outer border selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabOuterBorderSelectedBrushKey {
			get { return _tabOuterBorderSelectedBrushKey ?? (_tabOuterBorderSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabOuterBorderSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab inner border selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabInnerBorderSelectedBrushKey {
			get { return _tabInnerBorderSelectedBrushKey ?? (_tabInnerBorderSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabInnerBorderSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundSelectedBrushKey {
			get { return _tabBackgroundSelectedBrushKey ?? (_tabBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background selected bottom brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundSelectedBottomBrushKey {
			get { return _tabBackgroundSelectedBottomBrushKey ?? (_tabBackgroundSelectedBottomBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundSelectedBottomBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab foreground selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabForegroundSelectedBrushKey {
			get { return _tabForegroundSelectedBrushKey ?? (_tabForegroundSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabForegroundSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabOuterBorderHoverBrushKey {
			get { return _tabOuterBorderHoverBrushKey ?? (_tabOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab border highlight hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBorderHighlightHoverBrushKey {
			get { return _tabBorderHighlightHoverBrushKey ?? (_tabBorderHighlightHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBorderHighlightHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundHoverBrushKey {
			get { return _tabBackgroundHoverBrushKey ?? (_tabBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background highlight hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundHighlightHoverBrushKey {
			get { return _tabBackgroundHighlightHoverBrushKey ?? (_tabBackgroundHighlightHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundHighlightHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background highlight alternate hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundHighlightAlternateHoverBrushKey {
			get { return _tabBackgroundHighlightAlternateHoverBrushKey ?? (_tabBackgroundHighlightAlternateHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundHighlightAlternateHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabForegroundHoverBrushKey {
			get { return _tabForegroundHoverBrushKey ?? (_tabForegroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabForegroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab outer border hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabOuterBorderHoverSelectedBrushKey {
			get { return _tabOuterBorderHoverSelectedBrushKey ?? (_tabOuterBorderHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabOuterBorderHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab inner border hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabInnerBorderHoverSelectedBrushKey {
			get { return _tabInnerBorderHoverSelectedBrushKey ?? (_tabInnerBorderHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabInnerBorderHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab border highlight hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBorderHighlightHoverSelectedBrushKey {
			get { return _tabBorderHighlightHoverSelectedBrushKey ?? (_tabBorderHighlightHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBorderHighlightHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab outer border focused brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabOuterBorderFocusedBrushKey {
			get { return _tabOuterBorderFocusedBrushKey ?? (_tabOuterBorderFocusedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabOuterBorderFocusedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab inner border focused brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabInnerBorderFocusedBrushKey {
			get { return _tabInnerBorderFocusedBrushKey ?? (_tabInnerBorderFocusedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabInnerBorderFocusedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background focused brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundFocusedBrushKey {
			get { return _tabBackgroundFocusedBrushKey ?? (_tabBackgroundFocusedBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundFocusedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab background focused bottom brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabBackgroundFocusedBottomBrushKey {
			get { return _tabBackgroundFocusedBottomBrushKey ?? (_tabBackgroundFocusedBottomBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabBackgroundFocusedBottomBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab separator brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabSeparatorBrushKey {
			get { return _tabSeparatorBrushKey ?? (_tabSeparatorBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabSeparatorBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab content outer border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabContentOuterBorderBrushKey {
			get { return _tabContentOuterBorderBrushKey ?? (_tabContentOuterBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabContentOuterBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab content inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabContentInnerBorderBrushKey {
			get { return _tabContentInnerBorderBrushKey ?? (_tabContentInnerBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabContentInnerBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the tab content background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey TabContentBackgroundBrushKey {
			get { return _tabContentBackgroundBrushKey ?? (_tabContentBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "TabContentBackgroundBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the window (active state) border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowBorderActiveBrushKey {
			get { return _windowBorderActiveBrushKey ?? (_windowBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (active state) inner top border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerTopBorderActiveBrushKey {
			get { return _windowInnerTopBorderActiveBrushKey ?? (_windowInnerTopBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerTopBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (active state) inner left border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerLeftBorderActiveBrushKey {
			get { return _windowInnerLeftBorderActiveBrushKey ?? (_windowInnerLeftBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerLeftBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (active state) inner right border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerRightBorderActiveBrushKey {
			get { return _windowInnerRightBorderActiveBrushKey ?? (_windowInnerRightBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerRightBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (active state) inner bottom border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerBottomBorderActiveBrushKey {
			get { return _windowInnerBottomBorderActiveBrushKey ?? (_windowInnerBottomBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerBottomBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (inactive state) border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowBorderInactiveBrushKey {
			get { return _windowBorderInactiveBrushKey ?? (_windowBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (inactive state) inner top border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerTopBorderInactiveBrushKey {
			get { return _windowInnerTopBorderInactiveBrushKey ?? (_windowInnerTopBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerTopBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (inactive state) inner left border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerLeftBorderInactiveBrushKey {
			get { return _windowInnerLeftBorderInactiveBrushKey ?? (_windowInnerLeftBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerLeftBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (inactive state) inner right border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerRightBorderInactiveBrushKey {
			get { return _windowInnerRightBorderInactiveBrushKey ?? (_windowInnerRightBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerRightBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window (inactive state) inner bottom border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowInnerBottomBorderInactiveBrushKey {
			get { return _windowInnerBottomBorderInactiveBrushKey ?? (_windowInnerBottomBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowInnerBottomBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (active state) background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarBackgroundActiveBrushKey {
			get { return _windowTitleBarBackgroundActiveBrushKey ?? (_windowTitleBarBackgroundActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarBackgroundActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (active state) inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarInnerBorderActiveBrushKey {
			get { return _windowTitleBarInnerBorderActiveBrushKey ?? (_windowTitleBarInnerBorderActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarInnerBorderActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (active state) document name foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarDocumentNameForegroundActiveBrushKey {
			get { return _windowTitleBarDocumentNameForegroundActiveBrushKey ?? (_windowTitleBarDocumentNameForegroundActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarDocumentNameForegroundActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (active state) application name foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarApplicationNameForegroundActiveBrushKey {
			get { return _windowTitleBarApplicationNameForegroundActiveBrushKey ?? (_windowTitleBarApplicationNameForegroundActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarApplicationNameForegroundActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (active state) foreground shadow brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarForegroundShadowActiveBrushKey {
			get { return _windowTitleBarForegroundShadowActiveBrushKey ?? (_windowTitleBarForegroundShadowActiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarForegroundShadowActiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (inactive state) background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarBackgroundInactiveBrushKey {
			get { return _windowTitleBarBackgroundInactiveBrushKey ?? (_windowTitleBarBackgroundInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarBackgroundInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (inactive state) inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarInnerBorderInactiveBrushKey {
			get { return _windowTitleBarInnerBorderInactiveBrushKey ?? (_windowTitleBarInnerBorderInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarInnerBorderInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (inactive state) document name foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarDocumentNameForegroundInactiveBrushKey {
			get { return _windowTitleBarDocumentNameForegroundInactiveBrushKey ?? (_windowTitleBarDocumentNameForegroundInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarDocumentNameForegroundInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar (inactive state) application name foreground brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarApplicationNameForegroundInactiveBrushKey {
			get { return _windowTitleBarApplicationNameForegroundInactiveBrushKey ?? (_windowTitleBarApplicationNameForegroundInactiveBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarApplicationNameForegroundInactiveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveDisabledBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveDisabledBrushKey ?? (_windowTitleBarButtonOuterBorderActiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveDisabledBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveDisabledBrushKey ?? (_windowTitleBarButtonInnerBorderActiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveDisabledBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveDisabledBrushKey ?? (_windowTitleBarButtonBackgroundActiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveDisabledBrushKey {
			get { return _windowTitleBarButtonForegroundActiveDisabledBrushKey ?? (_windowTitleBarButtonForegroundActiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveHoverBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveHoverBrushKey ?? (_windowTitleBarButtonOuterBorderActiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveHoverBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveHoverBrushKey ?? (_windowTitleBarButtonInnerBorderActiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveHoverBrushKey ?? (_windowTitleBarButtonBackgroundActiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background hover highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverHighlightBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey ?? (_windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveHoverHighlightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveHoverBrushKey {
			get { return _windowTitleBarButtonForegroundActiveHoverBrushKey ?? (_windowTitleBarButtonForegroundActiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveNormalBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveNormalBrushKey ?? (_windowTitleBarButtonOuterBorderActiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveNormalBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveNormalBrushKey ?? (_windowTitleBarButtonInnerBorderActiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveNormalBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveNormalBrushKey ?? (_windowTitleBarButtonBackgroundActiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) foreground normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveNormalBrushKey {
			get { return _windowTitleBarButtonForegroundActiveNormalBrushKey ?? (_windowTitleBarButtonForegroundActiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActivePressedBrushKey {
			get { return _windowTitleBarButtonOuterBorderActivePressedBrushKey ?? (_windowTitleBarButtonOuterBorderActivePressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActivePressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActivePressedBrushKey {
			get { return _windowTitleBarButtonInnerBorderActivePressedBrushKey ?? (_windowTitleBarButtonInnerBorderActivePressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActivePressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedBrushKey {
			get { return _windowTitleBarButtonBackgroundActivePressedBrushKey ?? (_windowTitleBarButtonBackgroundActivePressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActivePressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) background pressed highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedHighlightBrushKey {
			get { return _windowTitleBarButtonBackgroundActivePressedHighlightBrushKey ?? (_windowTitleBarButtonBackgroundActivePressedHighlightBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActivePressedHighlightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (active window) foreground pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActivePressedBrushKey {
			get { return _windowTitleBarButtonForegroundActivePressedBrushKey ?? (_windowTitleBarButtonForegroundActivePressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActivePressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveDisabledBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveDisabledBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveDisabledBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveDisabledBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveDisabledBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveDisabledBrushKey ?? (_windowTitleBarButtonBackgroundInactiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveDisabledBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveDisabledBrushKey ?? (_windowTitleBarButtonForegroundInactiveDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveHoverBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveHoverBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveHoverBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveHoverBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveHoverBrushKey ?? (_windowTitleBarButtonBackgroundInactiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) background hover highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey ?? (_windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveHoverBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveHoverBrushKey ?? (_windowTitleBarButtonForegroundInactiveHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveNormalBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveNormalBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveNormalBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveNormalBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveNormalBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveNormalBrushKey ?? (_windowTitleBarButtonBackgroundInactiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar button (inactive window) foreground normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveNormalBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveNormalBrushKey ?? (_windowTitleBarButtonForegroundInactiveNormalBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveNormalBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background hover highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundActiveHoverAlternateBrushKey ?? (_windowTitleBarButtonForegroundActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) foreground normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundActiveNormalAlternateBrushKey ?? (_windowTitleBarButtonForegroundActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderActivePressedAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderActivePressedAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderActivePressedAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderActivePressedAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActivePressedAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActivePressedAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) background pressed highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey ?? (_windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (active window) foreground pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundActivePressedAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundActivePressedAlternateBrushKey ?? (_windowTitleBarButtonForegroundActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundActivePressedAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) foreground disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey ?? (_windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey ?? (_windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) background hover highlight brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey ?? (_windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) foreground hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveHoverAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey ?? (_windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveHoverAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) outer border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey ?? (_windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) inner border normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey ?? (_windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) background normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey ?? (_windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button (inactive window) foreground normal brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveNormalAlternateBrushKey {
			get { return _windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey ?? (_windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonForegroundInactiveNormalAlternateBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window workspace background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowWorkspaceBackgroundBrushKey {
			get { return _windowWorkspaceBackgroundBrushKey ?? (_windowWorkspaceBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "WindowWorkspaceBackgroundBrushKey")); }
		}

		#endregion

		#region ................ Color Keys ................

		/// <summary>
		/// Gets the resource key for the application button outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBorderHoverBrushKey {
			get { return _applicationButtonOuterBorderHoverBrushKey ?? (_applicationButtonOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBorderHoverBrushKey {
			get { return _applicationButtonInnerBorderHoverBrushKey ?? (_applicationButtonInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button outer background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBackgroundHoverBrushKey {
			get { return _applicationButtonOuterBackgroundHoverBrushKey ?? (_applicationButtonOuterBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBackgroundHoverBrushKey {
			get { return _applicationButtonInnerBackgroundHoverBrushKey ?? (_applicationButtonInnerBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBorderPressedBrushKey {
			get { return _applicationButtonOuterBorderPressedBrushKey ?? (_applicationButtonOuterBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBorderPressedBrushKey {
			get { return _applicationButtonInnerBorderPressedBrushKey ?? (_applicationButtonInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button outer background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonOuterBackgroundPressedBrushKey {
			get { return _applicationButtonOuterBackgroundPressedBrushKey ?? (_applicationButtonOuterBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonOuterBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application button inner background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationButtonInnerBackgroundPressedBrushKey {
			get { return _applicationButtonInnerBackgroundPressedBrushKey ?? (_applicationButtonInnerBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationButtonInnerBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer button border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterButtonBorderPressedBrushKey {
			get { return _applicationMenuFooterButtonBorderPressedBrushKey ?? (_applicationMenuFooterButtonBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterButtonBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the application menu footer button background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ApplicationMenuFooterButtonBackgroundPressedBrushKey {
			get { return _applicationMenuFooterButtonBackgroundPressedBrushKey ?? (_applicationMenuFooterButtonBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "ApplicationMenuFooterButtonBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the context menu outer border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextMenuOuterBorderBrushKey {
			get { return _contextMenuOuterBorderBrushKey ?? (_contextMenuOuterBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenuOuterBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the context menu inner border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextMenuInnerBorderBrushKey {
			get { return _contextMenuInnerBorderBrushKey ?? (_contextMenuInnerBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenuInnerBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the context menu background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextMenuBackgroundBrushKey {
			get { return _contextMenuBackgroundBrushKey ?? (_contextMenuBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextMenuBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the contextual tab group background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextualTabGroupBackgroundBrushKey {
			get { return _contextualTabGroupBackgroundBrushKey ?? (_contextualTabGroupBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextualTabGroupBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the contextual tab group separator above brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextualTabGroupSeparatorAboveBrushKey {
			get { return _contextualTabGroupSeparatorAboveBrushKey ?? (_contextualTabGroupSeparatorAboveBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextualTabGroupSeparatorAboveBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the contextual tab group separator below brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ContextualTabGroupSeparatorBelowBrushKey {
			get { return _contextualTabGroupSeparatorBelowBrushKey ?? (_contextualTabGroupSeparatorBelowBrushKey = new ComponentResourceKey(typeof(Ribbon), "ContextualTabGroupSeparatorBelowBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderHoverBrushKey {
			get { return _ribbonControlOuterBorderHoverBrushKey ?? (_ribbonControlOuterBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderHoverBrushKey {
			get { return _ribbonControlInnerBorderHoverBrushKey ?? (_ribbonControlInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundHoverBrushKey {
			get { return _ribbonControlLargeBackgroundHoverBrushKey ?? (_ribbonControlLargeBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundHoverBrushKey {
			get { return _ribbonControlSmallBackgroundHoverBrushKey ?? (_ribbonControlSmallBackgroundHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundHoverBrushKey")); }
		}


		/// <summary>
		/// Gets the resource key for the ribbon control large background semi-hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundSemiHoverBrushKey {
			get { return _ribbonControlLargeBackgroundSemiHoverBrushKey ?? (_ribbonControlLargeBackgroundSemiHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundSemiHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background semi-hover brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundSemiHoverBrushKey {
			get { return _ribbonControlSmallBackgroundSemiHoverBrushKey ?? (_ribbonControlSmallBackgroundSemiHoverBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundSemiHoverBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderPressedBrushKey {
			get { return _ribbonControlOuterBorderPressedBrushKey ?? (_ribbonControlOuterBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderPressedBrushKey {
			get { return _ribbonControlInnerBorderPressedBrushKey ?? (_ribbonControlInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundPressedBrushKey {
			get { return _ribbonControlLargeBackgroundPressedBrushKey ?? (_ribbonControlLargeBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large radial background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeRadialBackgroundPressedBrushKey {
			get { return _ribbonControlLargeRadialBackgroundPressedBrushKey ?? (_ribbonControlLargeRadialBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeRadialBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundPressedBrushKey {
			get { return _ribbonControlSmallBackgroundPressedBrushKey ?? (_ribbonControlSmallBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small radial background pressed brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallRadialBackgroundPressedBrushKey {
			get { return _ribbonControlSmallRadialBackgroundPressedBrushKey ?? (_ribbonControlSmallRadialBackgroundPressedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallRadialBackgroundPressedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderPopupOpenBrushKey {
			get { return _ribbonControlOuterBorderPopupOpenBrushKey ?? (_ribbonControlOuterBorderPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderPopupOpenBrushKey {
			get { return _ribbonControlInnerBorderPopupOpenBrushKey ?? (_ribbonControlInnerBorderPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundPopupOpenBrushKey {
			get { return _ribbonControlLargeBackgroundPopupOpenBrushKey ?? (_ribbonControlLargeBackgroundPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large radial background popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeRadialBackgroundPopupOpenBrushKey {
			get { return _ribbonControlLargeRadialBackgroundPopupOpenBrushKey ?? (_ribbonControlLargeRadialBackgroundPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeRadialBackgroundPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundPopupOpenBrushKey {
			get { return _ribbonControlSmallBackgroundPopupOpenBrushKey ?? (_ribbonControlSmallBackgroundPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small radial background popup open brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallRadialBackgroundPopupOpenBrushKey {
			get { return _ribbonControlSmallRadialBackgroundPopupOpenBrushKey ?? (_ribbonControlSmallRadialBackgroundPopupOpenBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallRadialBackgroundPopupOpenBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderSelectedBrushKey {
			get { return _ribbonControlOuterBorderSelectedBrushKey ?? (_ribbonControlOuterBorderSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderSelectedBrushKey {
			get { return _ribbonControlInnerBorderSelectedBrushKey ?? (_ribbonControlInnerBorderSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundSelectedBrushKey {
			get { return _ribbonControlLargeBackgroundSelectedBrushKey ?? (_ribbonControlLargeBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundSelectedBrushKey {
			get { return _ribbonControlSmallBackgroundSelectedBrushKey ?? (_ribbonControlSmallBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderHoverSelectedBrushKey {
			get { return _ribbonControlOuterBorderHoverSelectedBrushKey ?? (_ribbonControlOuterBorderHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderHoverSelectedBrushKey {
			get { return _ribbonControlInnerBorderHoverSelectedBrushKey ?? (_ribbonControlInnerBorderHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundHoverSelectedBrushKey {
			get { return _ribbonControlLargeBackgroundHoverSelectedBrushKey ?? (_ribbonControlLargeBackgroundHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background hover selected brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundHoverSelectedBrushKey {
			get { return _ribbonControlSmallBackgroundHoverSelectedBrushKey ?? (_ribbonControlSmallBackgroundHoverSelectedBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundHoverSelectedBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control outer border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlOuterBorderDisabledBrushKey {
			get { return _ribbonControlOuterBorderDisabledBrushKey ?? (_ribbonControlOuterBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlOuterBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control inner border disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlInnerBorderDisabledBrushKey {
			get { return _ribbonControlInnerBorderDisabledBrushKey ?? (_ribbonControlInnerBorderDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlInnerBorderDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control large background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlLargeBackgroundDisabledBrushKey {
			get { return _ribbonControlLargeBackgroundDisabledBrushKey ?? (_ribbonControlLargeBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlLargeBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the ribbon control small background disabled brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey RibbonControlSmallBackgroundDisabledBrushKey {
			get { return _ribbonControlSmallBackgroundDisabledBrushKey ?? (_ribbonControlSmallBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(Ribbon), "RibbonControlSmallBackgroundDisabledBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar track border brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackBorderBrushKey {
			get { return _scrollBarTrackBorderBrushKey ?? (_scrollBarTrackBorderBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackBorderBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar track horizontal background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackHorizontalBackgroundBrushKey {
			get { return _scrollBarTrackHorizontalBackgroundBrushKey ?? (_scrollBarTrackHorizontalBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackHorizontalBackgroundBrushKey")); }
		}

		/// <summary>
		/// Gets the resource key for the scroll bar track vertical background brush.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey ScrollBarTrackVerticalBackgroundBrushKey {
			get { return _scrollBarTrackVerticalBackgroundBrushKey ?? (_scrollBarTrackVerticalBackgroundBrushKey = new ComponentResourceKey(typeof(Ribbon), "ScrollBarTrackVerticalBackgroundBrushKey")); }
		}

		#endregion

		#region ................ System Keys ................

		/// <summary>
		/// Gets the resource key for the is-classic-system-theme key.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey IsClassicSystemThemeKey {
			get { return _isClassicSystemThemeKey ?? (_isClassicSystemThemeKey = new ComponentResourceKey(typeof(Ribbon), "IsClassicSystemThemeKey")); }
		}

		#endregion

		#region ................ Font Keys ................

		/// <summary>
		/// Gets the resource key for the window title bar font weight.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarFontWeightKey {
			get { return _windowTitleBarFontWeightKey ?? (_windowTitleBarFontWeightKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarFontWeightKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar uses system font key.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarUsesSystemFontKey {
			get { return _windowTitleBarUsesSystemFontKey ?? (_windowTitleBarUsesSystemFontKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarUsesSystemFontKey")); }
		}

		#endregion

		#region ................ Style Keys ................

		/// <summary>
		/// Gets the resource key for the window title bar button style key.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonStyleKey {
			get { return _windowTitleBarButtonStyleKey ?? (_windowTitleBarButtonStyleKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonStyleKey")); }
		}

		/// <summary>
		/// Gets the resource key for the window title bar alternate button style key.
		/// </summary>
		/// <value>A resource key.</value>
		public static ResourceKey WindowTitleBarButtonAlternateStyleKey {
			get { return _windowTitleBarButtonAlternateStyleKey ?? (_windowTitleBarButtonAlternateStyleKey = new ComponentResourceKey(typeof(Ribbon), "WindowTitleBarButtonAlternateStyleKey")); }
		}

		#endregion

		#endregion

		#region................ Stock Color Properties ................

		#region ContextualTabGroupStockColorCyan

		/// <summary>
		/// Gets the stock cyan color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorCyan {
			get { return Color.FromRgb(114, 169, 184); }
		}

		#endregion

		#region ContextualTabGroupStockColorGreen

		/// <summary>
		/// Gets the stock green color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorGreen {
			get { return Color.FromRgb(108, 185, 84); }
		}

		#endregion

		#region ContextualTabGroupStockColorOrange

		/// <summary>
		/// Gets the stock orange color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorOrange {
			get { return Color.FromRgb(243, 178, 24); }
		}

		#endregion

		#region ContextualTabGroupStockColorPurple

		/// <summary>
		/// Gets the stock purple color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorPurple {
			get { return Color.FromRgb(153, 124, 185); }
		}

		#endregion

		#region ContextualTabGroupStockColorRed

		/// <summary>
		/// Gets the stock red color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorRed {
			get { return Color.FromRgb(245, 81, 69); }
		}

		#endregion

		#region ContextualTabGroupStockColorYellow

		/// <summary>
		/// Gets the stock yellow color for ribbon contextual tab groups.
		/// </summary>
		public static Color ContextualTabGroupStockColorYellow {
			get { return Color.FromRgb(253, 228, 27); }
		}

		#endregion

		#region DefaultUntintedGroups

		/// <summary>Gets the ICollection&lt;TintGroup&gt; identifying the color tint groups that never change.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Untinted")]
		public static System.Collections.Generic.ICollection<TintGroup> DefaultUntintedGroups {
			get {
				return new TintGroup[] {
					new TintGroup(RibbonTintGroupName.ApplicationButtonState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ApplicationMenuFooterButtonState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ContextMenu.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ContextualTabGroup.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.RibbonControlState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ScrollBar.ToString(), Colors.Transparent)};
			}
		}

		#endregion

		#region SystemThemeUntintedGroups

		/// <summary>Gets the ICollection&lt;TintGroup&gt; identifying the color tint groups that never change.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Untinted")]
		public static System.Collections.Generic.ICollection<TintGroup> SystemThemeUntintedGroups {
			get {
				return new TintGroup[] {
					new TintGroup(RibbonTintGroupName.ApplicationButtonState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ApplicationMenuFooterButtonState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ContextMenu.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ContextualTabGroup.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.RibbonControlState.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.ScrollBar.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.Window.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.WindowTitleBarButton.ToString(), Colors.Transparent),
					new TintGroup(RibbonTintGroupName.WindowTitleBarButtonAlternate.ToString(), Colors.Transparent)};
			}
		}

		#endregion

		#endregion
	}
}
