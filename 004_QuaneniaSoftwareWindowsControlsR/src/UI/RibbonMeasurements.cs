using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	/// <summary>
	/// Contains measurement constants used by the Ribbon control.
	/// </summary>
	public static class RibbonMeasurements {
		/// <summary>Gets the height of the ApplicationButton.</summary>
		public const double ApplicationButtonHeight = ButtonBaseLargeIconHeight + 6;

		/// <summary>Gets the width of the ApplicationButton.</summary>
		public const double ApplicationButtonWidth = 44;

		/// <summary>Gets the height of a large icon for a RibbonControl.</summary>
		public const double ButtonBaseLargeIconHeight = 38; // RibbonControlLargeHeight - 28

		/// <summary>Gets the height of the caption row for contextual tab group headers.</summary>
		public const double ContextualTabGroupContainerHeight = 28;

		/// <summary>Gets the height of the dialog launcher button.</summary>
		public const double GroupDialogLauncherButtonHeight = 14;

		/// <summary>Gets the width of the dialog launcher button.</summary>
		public const double GroupDialogLauncherButtonWidth = 15;

		/// <summary>Gets the height of a group (including the label).</summary>
		public const double GroupHeight = RibbonControlLargeHeight + 21;

		/// <summary>Gets the offset for row A when displaying KeyTips for group controls.</summary>
		public const double GroupControlKeyTipRowAOffset = 2;

		/// <summary>Gets the offset for row B when displaying KeyTips for group controls.</summary>
		public const double GroupControlKeyTipRowBOffset = 36;

		/// <summary>Gets the offset for row C when displaying KeyTips for group controls.</summary>
		public const double GroupControlKeyTipRowCOffset = 72;

		/// <summary>Gets the offset for row D when displaying KeyTips for group controls.</summary>
		public const double GroupControlKeyTipRowDOffset = 94;

		/// <summary>Gets the height of the group label.</summary>
		public const double GroupLabelHeight = 15;

		/// <summary>Gets the minimum width of a group.</summary>
		public const double GroupMinWidth = 32;

		/// <summary>Gets the height of the horizontal scrollbar.</summary>
		/// <remarks>Makes the row 17 high to accomodate the 17x17 Vista like glyphs.</remarks>
		public const double HorizontalScrollBarHeight = 17;

		/// <summary>Gets the height of a large <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemLargeHeight = 44f;

		/// <summary>Gets the width of the icon column of a large <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemLargeIconColumnWidth = 40f;

		/// <summary>Gets the width of the popup arrow column of a large <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemLargePopupColumnWidth = 25f;

		/// <summary>Gets the height of a small <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemSmallHeight = 22f;

		/// <summary>Gets the width of the icon column of a small <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemSmallIconColumnWidth = 26f;

		/// <summary>Gets the width of the popup arrow column of a small <see cref="RibbonMenuItem"/>.</summary>
		/// <remarks>The floating point value is required to calculate a proper <see cref="GridLength"/> value.</remarks>
		public const double MenuItemSmallPopupColumnWidth = 23f;

		/// <summary>Gets the height of the resize grip for a popup gallery.</summary>
		public const double PopupGalleryResizeGripHeight = 11;

		/// <summary>Gets the width of the invisible version of a RibbonControlSmall for the system button.</summary>
		/// <remarks>
		/// Changes to this value should also change the minimum width of the containing <see cref="ComboBox"/> found in the Themes.
		/// </remarks>
		public const double QuickAccessToolBarSystemButtonWidth = 13;

		/// <summary>Gets the height of a large RibbonControl.</summary>
		public const double RibbonControlLargeHeight = 66;

		/// <summary>Gets the height of a small RibbonControl.</summary>
		public const double RibbonControlSmallHeight = MenuItemSmallHeight;

		/// <summary>Gets the height of a gallery.</summary>
		public const double RibbonGalleryHeight = 60;

		/// <summary>Gets the height of the title bar buttons placed on the <see cref="RibbonWindow"/>.</summary>
		public const double RibbonTitleBarButtonHeight = 25;

		/// <summary>Gets the width of the title bar buttons placed on the <see cref="RibbonWindow"/>.</summary>
		public const double RibbonTitleBarButtonWidth = 25;

		/// <summary>Gets the minimum width of the caption text on the RibbonWindow.</summary>
		public const double RibbonWindowTitleBarTextMinWidth = 50;

		/// <summary>Gets the height of a status bar.</summary>
		public const double StatusBarHeight = 23;

		/// <summary>Gets the size of the glyph when statusbar elements are small.</summary>
		public const double StatusBarButtonBaseHeight = 18;

		/// <summary>Gets the width of the popup part of a <see cref="RibbonSplitButton"/>.</summary>
		public const double SplitButtonPopupPartWidth = 12;

		/// <summary>Gets the width of the vertical scrollbar.</summary>
		/// <remarks>Makes the row 17 wide to accomodate the 17x17 Vista like glyphs.</remarks>
		public const double VerticalScrollBarWidth = 17;

		/// <summary>Gets the height of the window caption.</summary>
		public const double WindowCaptionHeight = 24;

		/// <summary>The scale factor applied to the menu font size.</summary>
		private const double FontScale = 0.75;

		/// <summary>Gets the grid length of a large icon for a RibbonControl.</summary>
		public static readonly GridLength ButtonBaseLargeIconHeightGridLength = new GridLength(ButtonBaseLargeIconHeight);

		/// <summary>Gets the grid length of the group label.</summary>
		public static readonly GridLength GroupLabelHeightGridLength = new GridLength(GroupLabelHeight);

		/// <summary>Gets the <see cref="GridLength"/> of the icon column of a large <see cref="RibbonMenuItem"/>.</summary>
		public static readonly GridLength MenuItemLargeIconColumnWidthGridLength = new GridLength(MenuItemLargeIconColumnWidth);

		/// <summary>Gets the <see cref="GridLength"/> of the popup arrow column of a large <see cref="RibbonMenuItem"/>.</summary>
		public static readonly GridLength MenuItemLargePopupColumnWidthGridLength = new GridLength(MenuItemLargePopupColumnWidth);

		/// <summary>Gets the <see cref="GridLength"/> of the icon column of a small <see cref="RibbonMenuItem"/>.</summary>
		public static readonly GridLength MenuItemSmallIconColumnWidthGridLength = new GridLength(MenuItemSmallIconColumnWidth);

		/// <summary>Gets the <see cref="GridLength"/> of the popup arrow column of a small <see cref="RibbonMenuItem"/>.</summary>
		public static readonly GridLength MenuItemSmallPopupColumnWidthGridLength = new GridLength(MenuItemSmallPopupColumnWidth);

		/// <summary>Gets the <see cref="GridLength"/> the popup part of a <see cref="RibbonSplitButton"/>.</summary>
		public static readonly GridLength SplitButtonPopupPartWidthGridLength = new GridLength(SplitButtonPopupPartWidth);

		/// <summary>
		/// Gets the caption font size.
		/// </summary>
		internal static double CaptionFontSize {
			get { return SystemFonts.CaptionFontSize; }
		}

		/// <summary>
		/// Measure row two.
		/// </summary>
		/// <param name="glassFrame">if set to <c>true</c> the ribbon is in glass mode.</param>
		/// <param name="resizeMode">The current resize mode.</param>
		/// <returns>The height of row two.</returns>
		internal static double MeasureRowTwo(bool glassFrame, ResizeMode resizeMode) {
			if (glassFrame) {
				return (7.75 * CaptionFontSize + 3) * (resizeMode == ResizeMode.NoResize ? 0.5 : 1.0);
			}

			return 25 * (resizeMode == ResizeMode.NoResize ? 1 : 3);
		}

		/// <summary>
		/// Gets the size of the UI font.
		/// </summary>
		public static double UIFontSize {
			get {
				if (QuaneniaSoftware.Windows.Themes.ThemeManager.AreVisualEffectsAvailable)
					return (SystemFonts.MenuFontSize * FontScale - 1) / FontScale;
				else
					return SystemFonts.MenuFontSize;
			}
		}
	}
}
