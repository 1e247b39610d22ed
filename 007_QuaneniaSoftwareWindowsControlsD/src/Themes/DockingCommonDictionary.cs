using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking.Themes {
	/// <summary>
	/// Represents the base ResourceDictionary for docking controls.
	/// </summary>
	public abstract class DockingCommonDictionary : DockingBaseDictionary {

		private static ComponentResourceKey autoHidePopupSplitterBackgroundBrushKey;
		private static ComponentResourceKey autoHideTabItemBackgroundHoverBrushKey;
		private static ComponentResourceKey autoHideTabItemBackgroundNormalBrushKey;
		private static ComponentResourceKey autoHideTabItemBorderBrushKey;
		private static ComponentResourceKey autoHideTabItemForegroundBrushKey;
		private static ComponentResourceKey autoHideTabItemHighlightBrushKey;
		private static ComponentResourceKey autoHideTabStripBackgroundBrushKey;
		private static ComponentResourceKey dockSiteBackgroundBrushKey;
		private static ComponentResourceKey dockSiteBorderBrushKey;
		private static ComponentResourceKey documentTabBackgroundHoverBrushKey;
		private static ComponentResourceKey documentTabBackgroundNormalBrushKey;
		private static ComponentResourceKey documentTabBackgroundSelectedBrushKey;
		private static ComponentResourceKey documentTabBorderHoverBrushKey;
		private static ComponentResourceKey documentTabBorderNormalBrushKey;
		private static ComponentResourceKey documentTabBorderSelectedBrushKey;
		private static ComponentResourceKey documentTabForegroundDisabledBrushKey;
		private static ComponentResourceKey documentTabForegroundNormalBrushKey;
		private static ComponentResourceKey tabbedMdiHostBackgroundBrushKey;
		private static ComponentResourceKey raftingHostBackgroundBrushKey;
		private static ComponentResourceKey splitterBackgroundBrushKey;
		private static ComponentResourceKey splitterPreviewBrushKey;
		private static ComponentResourceKey tabbedMdiContainerBackgroundBrushKey;
		private static ComponentResourceKey tabbedMdiContainerInnerBorderBrushKey;
		private static ComponentResourceKey tabbedMdiContainerOuterBorderBrushKey;
		private static ComponentResourceKey tabbedMdiContainerButtonForegroundNormalBrushKey;
		private static ComponentResourceKey tabbedMdiContainerButtonBackgroundHoverBrushKey;
		private static ComponentResourceKey tabbedMdiContainerButtonBorderHoverBrushKey;
		private static ComponentResourceKey tabbedMdiContainerButtonForegroundHoverBrushKey;
		private static ComponentResourceKey toolWindowContainerBackgroundBrushKey;
		private static ComponentResourceKey toolWindowContainerBorderBrushKey;
		private static ComponentResourceKey toolWindowContainerTabBarSpacerBackgroundBrushKey;
		private static ComponentResourceKey toolWindowContainerTabBarSpacerBorderBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarBackgroundActiveBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarBorderActiveBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarForegroundActiveBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBackgroundActiveHoverBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBackgroundInactiveHoverBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBackgroundActivePressedBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBorderActiveHoverBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBorderActivePressedBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarButtonBorderInactiveHoverBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarBackgroundInactiveBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarBorderInactiveBrushKey;
		private static ComponentResourceKey toolWindowContainerTitleBarForegroundInactiveBrushKey;
		private static ComponentResourceKey toolWindowTabBackgroundHoverBrushKey;
		private static ComponentResourceKey toolWindowTabBackgroundNormalBrushKey;
		private static ComponentResourceKey toolWindowTabBackgroundSelectedBrushKey;
		private static ComponentResourceKey toolWindowTabBorderHoverBrushKey;
		private static ComponentResourceKey toolWindowTabBorderNormalBrushKey;
		private static ComponentResourceKey toolWindowTabBorderSelectedBrushKey;
		private static ComponentResourceKey toolWindowTabForegroundHoverBrushKey;
		private static ComponentResourceKey toolWindowTabForegroundNormalBrushKey;
		private static ComponentResourceKey toolWindowTabForegroundSelectedBrushKey;
		private static ComponentResourceKey toolWindowTabHighlightBrushKey;
		private static ComponentResourceKey toolWindowTabStripBackgroundBrushKey;
		private static ComponentResourceKey workspaceBackgroundBrushKey;
		private static ComponentResourceKey windowBorderActiveBrushKey;
		private static ComponentResourceKey windowInnerTopBorderActiveBrushKey;
		private static ComponentResourceKey windowInnerLeftBorderActiveBrushKey;
		private static ComponentResourceKey windowInnerRightBorderActiveBrushKey;
		private static ComponentResourceKey windowInnerBottomBorderActiveBrushKey;
		private static ComponentResourceKey windowBorderInactiveBrushKey;
		private static ComponentResourceKey windowInnerTopBorderInactiveBrushKey;
		private static ComponentResourceKey windowInnerLeftBorderInactiveBrushKey;
		private static ComponentResourceKey windowInnerRightBorderInactiveBrushKey;
		private static ComponentResourceKey windowInnerBottomBorderInactiveBrushKey;
		private static ComponentResourceKey windowTitleBarBackgroundActiveBrushKey;
		private static ComponentResourceKey windowTitleBarInnerBorderActiveBrushKey;
		private static ComponentResourceKey windowTitleBarDocumentNameForegroundActiveBrushKey;
		private static ComponentResourceKey windowTitleBarForegroundShadowActiveBrushKey;
		private static ComponentResourceKey windowTitleBarBackgroundInactiveBrushKey;
		private static ComponentResourceKey windowTitleBarInnerBorderInactiveBrushKey;
		private static ComponentResourceKey windowTitleBarDocumentNameForegroundInactiveBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActivePressedBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActivePressedBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActivePressedBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActivePressedHighlightBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActivePressedBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveDisabledBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveHoverBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveNormalBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActivePressedAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundActivePressedAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey;
		private static ComponentResourceKey windowTitleBarFontWeightKey;
		private static ComponentResourceKey standardMdiDocumentStyleKey;
		private static ComponentResourceKey tabbedMdiDocumentStyleKey;
		private static ComponentResourceKey toolWindowStyleKey;
		private static ComponentResourceKey toolWindowTitleBarButtonStyleKey;
		private static ComponentResourceKey toolWindowTitleBarButtonAlternateStyleKey;
		private static ComponentResourceKey windowTitleBarButtonStyleKey;
		private static ComponentResourceKey windowTitleBarButtonAlternateStyleKey;

		/// <summary>
		/// Gets a key that identifies the auto hide popup splitter background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHidePopupSplitterBackgroundBrushKey { get { return autoHidePopupSplitterBackgroundBrushKey ?? (autoHidePopupSplitterBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHidePopupSplitterBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab item background hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabItemBackgroundHoverBrushKey { get { return autoHideTabItemBackgroundHoverBrushKey ?? (autoHideTabItemBackgroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabItemBackgroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab item background normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabItemBackgroundNormalBrushKey { get { return autoHideTabItemBackgroundNormalBrushKey ?? (autoHideTabItemBackgroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabItemBackgroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab items border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabItemBorderBrushKey { get { return autoHideTabItemBorderBrushKey ?? (autoHideTabItemBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabItemBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab item foreground <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabItemForegroundBrushKey { get { return autoHideTabItemForegroundBrushKey ?? (autoHideTabItemForegroundBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabItemForegroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab item highlight <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabItemHighlightBrushKey { get { return autoHideTabItemHighlightBrushKey ?? (autoHideTabItemHighlightBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabItemHighlightBrush")); } }

		/// <summary>
		/// Gets a key that identifies the auto hide tab strip background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey AutoHideTabStripBackgroundBrushKey { get { return autoHideTabStripBackgroundBrushKey ?? (autoHideTabStripBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "AutoHideTabStripBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the dock site background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DockSiteBackgroundBrushKey { get { return dockSiteBackgroundBrushKey ?? (dockSiteBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "DockSiteBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the dock site border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DockSiteBorderBrushKey { get { return dockSiteBorderBrushKey ?? (dockSiteBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "DockSiteBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab background hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBackgroundHoverBrushKey { get { return documentTabBackgroundHoverBrushKey ?? (documentTabBackgroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBackgroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab background selected <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBackgroundSelectedBrushKey { get { return documentTabBackgroundSelectedBrushKey ?? (documentTabBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBackgroundSelectedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab background normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBackgroundNormalBrushKey { get { return documentTabBackgroundNormalBrushKey ?? (documentTabBackgroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBackgroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab border hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBorderHoverBrushKey { get { return documentTabBorderHoverBrushKey ?? (documentTabBorderHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBorderHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab border normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBorderNormalBrushKey { get { return documentTabBorderNormalBrushKey ?? (documentTabBorderNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBorderNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab border selected <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabBorderSelectedBrushKey { get { return documentTabBorderSelectedBrushKey ?? (documentTabBorderSelectedBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabBorderSelectedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab foreground disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabForegroundDisabledBrushKey { get { return documentTabForegroundDisabledBrushKey ?? (documentTabForegroundDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabForegroundDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the document tab foreground normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey DocumentTabForegroundNormalBrushKey { get { return documentTabForegroundNormalBrushKey ?? (documentTabForegroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "DocumentTabForegroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI host background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiHostBackgroundBrushKey { get { return tabbedMdiHostBackgroundBrushKey ?? (tabbedMdiHostBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiHostBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the rafting host background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey RaftingHostBackgroundBrushKey { get { return raftingHostBackgroundBrushKey ?? (raftingHostBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "RaftingHostBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the splitter background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey SplitterBackgroundBrushKey { get { return splitterBackgroundBrushKey ?? (splitterBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "SplitterBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the splitter preview <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey SplitterPreviewBrushKey { get { return splitterPreviewBrushKey ?? (splitterPreviewBrushKey = new ComponentResourceKey(typeof(DockSite), "SplitterPreviewBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerBackgroundBrushKey { get { return tabbedMdiContainerBackgroundBrushKey ?? (tabbedMdiContainerBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container inner border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerInnerBorderBrushKey { get { return tabbedMdiContainerInnerBorderBrushKey ?? (tabbedMdiContainerInnerBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerInnerBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container outer border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerOuterBorderBrushKey { get { return tabbedMdiContainerOuterBorderBrushKey ?? (tabbedMdiContainerOuterBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerOuterBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container button foreground normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerButtonForegroundNormalBrushKey { get { return tabbedMdiContainerButtonForegroundNormalBrushKey ?? (tabbedMdiContainerButtonForegroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerButtonForegroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container button background hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerButtonBackgroundHoverBrushKey { get { return tabbedMdiContainerButtonBackgroundHoverBrushKey ?? (tabbedMdiContainerButtonBackgroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerButtonBackgroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container button border hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerButtonBorderHoverBrushKey { get { return tabbedMdiContainerButtonBorderHoverBrushKey ?? (tabbedMdiContainerButtonBorderHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerButtonBorderHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI container button foreground hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiContainerButtonForegroundHoverBrushKey { get { return tabbedMdiContainerButtonForegroundHoverBrushKey ?? (tabbedMdiContainerButtonForegroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiContainerButtonForegroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerBackgroundBrushKey { get { return toolWindowContainerBackgroundBrushKey ?? (toolWindowContainerBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerBorderBrushKey { get { return toolWindowContainerBorderBrushKey ?? (toolWindowContainerBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container tab bar spacer background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTabBarSpacerBackgroundBrushKey { get { return toolWindowContainerTabBarSpacerBackgroundBrushKey ?? (toolWindowContainerTabBarSpacerBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTabBarSpacerBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container tab bar spacer border <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTabBarSpacerBorderBrushKey { get { return toolWindowContainerTabBarSpacerBorderBrushKey ?? (toolWindowContainerTabBarSpacerBorderBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTabBarSpacerBorderBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar background active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarBackgroundActiveBrushKey { get { return toolWindowContainerTitleBarBackgroundActiveBrushKey ?? (toolWindowContainerTitleBarBackgroundActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarBackgroundActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarBorderActiveBrushKey { get { return toolWindowContainerTitleBarBorderActiveBrushKey ?? (toolWindowContainerTitleBarBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar foreground active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarForegroundActiveBrushKey { get { return toolWindowContainerTitleBarForegroundActiveBrushKey ?? (toolWindowContainerTitleBarForegroundActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarForegroundActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button background active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBackgroundActiveHoverBrushKey { get { return toolWindowContainerTitleBarButtonBackgroundActiveHoverBrushKey ?? (toolWindowContainerTitleBarButtonBackgroundActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBackgroundActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button background inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBackgroundInactiveHoverBrushKey { get { return toolWindowContainerTitleBarButtonBackgroundInactiveHoverBrushKey ?? (toolWindowContainerTitleBarButtonBackgroundInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBackgroundInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button background active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBackgroundActivePressedBrushKey { get { return toolWindowContainerTitleBarButtonBackgroundActivePressedBrushKey ?? (toolWindowContainerTitleBarButtonBackgroundActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBackgroundActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button border active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBorderActiveHoverBrushKey { get { return toolWindowContainerTitleBarButtonBorderActiveHoverBrushKey ?? (toolWindowContainerTitleBarButtonBorderActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBorderActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button border active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBorderActivePressedBrushKey { get { return toolWindowContainerTitleBarButtonBorderActivePressedBrushKey ?? (toolWindowContainerTitleBarButtonBorderActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBorderActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar button border inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarButtonBorderInactiveHoverBrushKey { get { return toolWindowContainerTitleBarButtonBorderInactiveHoverBrushKey ?? (toolWindowContainerTitleBarButtonBorderInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarButtonBorderInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar background inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarBackgroundInactiveBrushKey { get { return toolWindowContainerTitleBarBackgroundInactiveBrushKey ?? (toolWindowContainerTitleBarBackgroundInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarBackgroundInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarBorderInactiveBrushKey { get { return toolWindowContainerTitleBarBorderInactiveBrushKey ?? (toolWindowContainerTitleBarBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window container title bar foreground inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowContainerTitleBarForegroundInactiveBrushKey { get { return toolWindowContainerTitleBarForegroundInactiveBrushKey ?? (toolWindowContainerTitleBarForegroundInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowContainerTitleBarForegroundInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab background hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBackgroundHoverBrushKey { get { return toolWindowTabBackgroundHoverBrushKey ?? (toolWindowTabBackgroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBackgroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab background normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBackgroundNormalBrushKey { get { return toolWindowTabBackgroundNormalBrushKey ?? (toolWindowTabBackgroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBackgroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab background selected <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBackgroundSelectedBrushKey { get { return toolWindowTabBackgroundSelectedBrushKey ?? (toolWindowTabBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBackgroundSelectedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab border hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBorderHoverBrushKey { get { return toolWindowTabBorderHoverBrushKey ?? (toolWindowTabBorderHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBorderHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab border normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBorderNormalBrushKey { get { return toolWindowTabBorderNormalBrushKey ?? (toolWindowTabBorderNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBorderNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab border selected <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabBorderSelectedBrushKey { get { return toolWindowTabBorderSelectedBrushKey ?? (toolWindowTabBorderSelectedBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabBorderSelectedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab foreground hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabForegroundHoverBrushKey { get { return toolWindowTabForegroundHoverBrushKey ?? (toolWindowTabForegroundHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabForegroundHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab foreground normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabForegroundNormalBrushKey { get { return toolWindowTabForegroundNormalBrushKey ?? (toolWindowTabForegroundNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabForegroundNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab foreground selected <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabForegroundSelectedBrushKey { get { return toolWindowTabForegroundSelectedBrushKey ?? (toolWindowTabForegroundSelectedBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabForegroundSelectedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab highlight <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabHighlightBrushKey { get { return toolWindowTabHighlightBrushKey ?? (toolWindowTabHighlightBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabHighlightBrush")); } }

		/// <summary>
		/// Gets a key that identifies the tool window tab strip background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTabStripBackgroundBrushKey { get { return toolWindowTabStripBackgroundBrushKey ?? (toolWindowTabStripBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTabStripBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the workspace background <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WorkspaceBackgroundBrushKey { get { return workspaceBackgroundBrushKey ?? (workspaceBackgroundBrushKey = new ComponentResourceKey(typeof(DockSite), "WorkspaceBackgroundBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowBorderActiveBrushKey { get { return windowBorderActiveBrushKey ?? (windowBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner top border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerTopBorderActiveBrushKey { get { return windowInnerTopBorderActiveBrushKey ?? (windowInnerTopBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerTopBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner left border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerLeftBorderActiveBrushKey { get { return windowInnerLeftBorderActiveBrushKey ?? (windowInnerLeftBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerLeftBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner right border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerRightBorderActiveBrushKey { get { return windowInnerRightBorderActiveBrushKey ?? (windowInnerRightBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerRightBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner bottom border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerBottomBorderActiveBrushKey { get { return windowInnerBottomBorderActiveBrushKey ?? (windowInnerBottomBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerBottomBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowBorderInactiveBrushKey { get { return windowBorderInactiveBrushKey ?? (windowBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner top border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerTopBorderInactiveBrushKey { get { return windowInnerTopBorderInactiveBrushKey ?? (windowInnerTopBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerTopBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner left border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerLeftBorderInactiveBrushKey { get { return windowInnerLeftBorderInactiveBrushKey ?? (windowInnerLeftBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerLeftBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner right border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerRightBorderInactiveBrushKey { get { return windowInnerRightBorderInactiveBrushKey ?? (windowInnerRightBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerRightBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window inner bottom border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowInnerBottomBorderInactiveBrushKey { get { return windowInnerBottomBorderInactiveBrushKey ?? (windowInnerBottomBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowInnerBottomBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar background active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarBackgroundActiveBrushKey { get { return windowTitleBarBackgroundActiveBrushKey ?? (windowTitleBarBackgroundActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarBackgroundActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar inner border active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarInnerBorderActiveBrushKey { get { return windowTitleBarInnerBorderActiveBrushKey ?? (windowTitleBarInnerBorderActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarInnerBorderActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar document name foreground active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarDocumentNameForegroundActiveBrushKey { get { return windowTitleBarDocumentNameForegroundActiveBrushKey ?? (windowTitleBarDocumentNameForegroundActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarDocumentNameForegroundActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar foreground shadow active <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarForegroundShadowActiveBrushKey { get { return windowTitleBarForegroundShadowActiveBrushKey ?? (windowTitleBarForegroundShadowActiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarForegroundShadowActiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar background inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarBackgroundInactiveBrushKey { get { return windowTitleBarBackgroundInactiveBrushKey ?? (windowTitleBarBackgroundInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarBackgroundInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar inner border inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarInnerBorderInactiveBrushKey { get { return windowTitleBarInnerBorderInactiveBrushKey ?? (windowTitleBarInnerBorderInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarInnerBorderInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar document name foreground inactive <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarDocumentNameForegroundInactiveBrushKey { get { return windowTitleBarDocumentNameForegroundInactiveBrushKey ?? (windowTitleBarDocumentNameForegroundInactiveBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarDocumentNameForegroundInactiveBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveDisabledBrushKey { get { return windowTitleBarButtonOuterBorderActiveDisabledBrushKey ?? (windowTitleBarButtonOuterBorderActiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveDisabledBrushKey { get { return windowTitleBarButtonInnerBorderActiveDisabledBrushKey ?? (windowTitleBarButtonInnerBorderActiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveDisabledBrushKey { get { return windowTitleBarButtonBackgroundActiveDisabledBrushKey ?? (windowTitleBarButtonBackgroundActiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveDisabledBrushKey { get { return windowTitleBarButtonForegroundActiveDisabledBrushKey ?? (windowTitleBarButtonForegroundActiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveHoverBrushKey { get { return windowTitleBarButtonOuterBorderActiveHoverBrushKey ?? (windowTitleBarButtonOuterBorderActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveHoverBrushKey { get { return windowTitleBarButtonInnerBorderActiveHoverBrushKey ?? (windowTitleBarButtonInnerBorderActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverBrushKey { get { return windowTitleBarButtonBackgroundActiveHoverBrushKey ?? (windowTitleBarButtonBackgroundActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active hover highlight <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverHighlightBrushKey { get { return windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey ?? (windowTitleBarButtonBackgroundActiveHoverHighlightBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveHoverHighlightBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveHoverBrushKey { get { return windowTitleBarButtonForegroundActiveHoverBrushKey ?? (windowTitleBarButtonForegroundActiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveNormalBrushKey { get { return windowTitleBarButtonOuterBorderActiveNormalBrushKey ?? (windowTitleBarButtonOuterBorderActiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveNormalBrushKey { get { return windowTitleBarButtonInnerBorderActiveNormalBrushKey ?? (windowTitleBarButtonInnerBorderActiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveNormalBrushKey { get { return windowTitleBarButtonBackgroundActiveNormalBrushKey ?? (windowTitleBarButtonBackgroundActiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveNormalBrushKey { get { return windowTitleBarButtonForegroundActiveNormalBrushKey ?? (windowTitleBarButtonForegroundActiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActivePressedBrushKey { get { return windowTitleBarButtonOuterBorderActivePressedBrushKey ?? (windowTitleBarButtonOuterBorderActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActivePressedBrushKey { get { return windowTitleBarButtonInnerBorderActivePressedBrushKey ?? (windowTitleBarButtonInnerBorderActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedBrushKey { get { return windowTitleBarButtonBackgroundActivePressedBrushKey ?? (windowTitleBarButtonBackgroundActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active pressed highlight <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedHighlightBrushKey { get { return windowTitleBarButtonBackgroundActivePressedHighlightBrushKey ?? (windowTitleBarButtonBackgroundActivePressedHighlightBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActivePressedHighlightBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active pressed <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActivePressedBrushKey { get { return windowTitleBarButtonForegroundActivePressedBrushKey ?? (windowTitleBarButtonForegroundActivePressedBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActivePressedBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveDisabledBrushKey { get { return windowTitleBarButtonOuterBorderInactiveDisabledBrushKey ?? (windowTitleBarButtonOuterBorderInactiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveDisabledBrushKey { get { return windowTitleBarButtonInnerBorderInactiveDisabledBrushKey ?? (windowTitleBarButtonInnerBorderInactiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveDisabledBrushKey { get { return windowTitleBarButtonBackgroundInactiveDisabledBrushKey ?? (windowTitleBarButtonBackgroundInactiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive disabled <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveDisabledBrushKey { get { return windowTitleBarButtonForegroundInactiveDisabledBrushKey ?? (windowTitleBarButtonForegroundInactiveDisabledBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveDisabledBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveHoverBrushKey { get { return windowTitleBarButtonOuterBorderInactiveHoverBrushKey ?? (windowTitleBarButtonOuterBorderInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveHoverBrushKey { get { return windowTitleBarButtonInnerBorderInactiveHoverBrushKey ?? (windowTitleBarButtonInnerBorderInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverBrushKey { get { return windowTitleBarButtonBackgroundInactiveHoverBrushKey ?? (windowTitleBarButtonBackgroundInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive hover highlight <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey { get { return windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey ?? (windowTitleBarButtonBackgroundInactiveHoverHighlightBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveHoverHighlightBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive hover <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveHoverBrushKey { get { return windowTitleBarButtonForegroundInactiveHoverBrushKey ?? (windowTitleBarButtonForegroundInactiveHoverBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveHoverBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveNormalBrushKey { get { return windowTitleBarButtonOuterBorderInactiveNormalBrushKey ?? (windowTitleBarButtonOuterBorderInactiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveNormalBrushKey { get { return windowTitleBarButtonInnerBorderInactiveNormalBrushKey ?? (windowTitleBarButtonInnerBorderInactiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveNormalBrushKey { get { return windowTitleBarButtonBackgroundInactiveNormalBrushKey ?? (windowTitleBarButtonBackgroundInactiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive normal <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveNormalBrushKey { get { return windowTitleBarButtonForegroundInactiveNormalBrushKey ?? (windowTitleBarButtonForegroundInactiveNormalBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveNormalBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey { get { return windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey ?? (windowTitleBarButtonOuterBorderActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey { get { return windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey ?? (windowTitleBarButtonInnerBorderActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey { get { return windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey ?? (windowTitleBarButtonBackgroundActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveDisabledAlternateBrushKey { get { return windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey ?? (windowTitleBarButtonForegroundActiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey { get { return windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey ?? (windowTitleBarButtonOuterBorderActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey { get { return windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey ?? (windowTitleBarButtonInnerBorderActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverAlternateBrushKey { get { return windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey ?? (windowTitleBarButtonBackgroundActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active hover highlight alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey { get { return windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey ?? (windowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveHoverHighlightAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveHoverAlternateBrushKey { get { return windowTitleBarButtonForegroundActiveHoverAlternateBrushKey ?? (windowTitleBarButtonForegroundActiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey { get { return windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey ?? (windowTitleBarButtonOuterBorderActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey { get { return windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey ?? (windowTitleBarButtonInnerBorderActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActiveNormalAlternateBrushKey { get { return windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey ?? (windowTitleBarButtonBackgroundActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActiveNormalAlternateBrushKey { get { return windowTitleBarButtonForegroundActiveNormalAlternateBrushKey ?? (windowTitleBarButtonForegroundActiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border active pressed alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderActivePressedAlternateBrushKey { get { return windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey ?? (windowTitleBarButtonOuterBorderActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderActivePressedAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border active pressed alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderActivePressedAlternateBrushKey { get { return windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey ?? (windowTitleBarButtonInnerBorderActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderActivePressedAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active pressed alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedAlternateBrushKey { get { return windowTitleBarButtonBackgroundActivePressedAlternateBrushKey ?? (windowTitleBarButtonBackgroundActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActivePressedAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background active pressed highlight alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey { get { return windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey ?? (windowTitleBarButtonBackgroundActivePressedHighlightAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundActivePressedHighlightAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground active pressed alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundActivePressedAlternateBrushKey { get { return windowTitleBarButtonForegroundActivePressedAlternateBrushKey ?? (windowTitleBarButtonForegroundActivePressedAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundActivePressedAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey { get { return windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey ?? (windowTitleBarButtonOuterBorderInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey { get { return windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey ?? (windowTitleBarButtonInnerBorderInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey { get { return windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey ?? (windowTitleBarButtonBackgroundInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive disabled alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey { get { return windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey ?? (windowTitleBarButtonForegroundInactiveDisabledAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveDisabledAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey { get { return windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey ?? (windowTitleBarButtonOuterBorderInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey { get { return windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey ?? (windowTitleBarButtonInnerBorderInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey { get { return windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey ?? (windowTitleBarButtonBackgroundInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive hover highlight alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey { get { return windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey ?? (windowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveHoverHighlightAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive hover alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveHoverAlternateBrushKey { get { return windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey ?? (windowTitleBarButtonForegroundInactiveHoverAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveHoverAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button outer border inactive normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey { get { return windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey ?? (windowTitleBarButtonOuterBorderInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonOuterBorderInactiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button inner border inactive normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey { get { return windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey ?? (windowTitleBarButtonInnerBorderInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonInnerBorderInactiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button background inactive normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey { get { return windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey ?? (windowTitleBarButtonBackgroundInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonBackgroundInactiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar button foreground inactive normal alternate <see cref="Brush"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonForegroundInactiveNormalAlternateBrushKey { get { return windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey ?? (windowTitleBarButtonForegroundInactiveNormalAlternateBrushKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonForegroundInactiveNormalAlternateBrush")); } }

		/// <summary>
		/// Gets a key that identifies the window title bar font weight.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarFontWeightKey { get { return windowTitleBarFontWeightKey ?? (windowTitleBarFontWeightKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarFontWeight")); } }

		/// <summary>
		/// Gets a key that identifies the standard MDI document <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey StandardMdiDocumentStyleKey { get { return standardMdiDocumentStyleKey ?? (standardMdiDocumentStyleKey = new ComponentResourceKey(typeof(DockSite), "StandardMdiDocumentStyle")); } }

		/// <summary>
		/// Gets a key that identifies the tabbed MDI document <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey TabbedMdiDocumentStyleKey { get { return tabbedMdiDocumentStyleKey ?? (tabbedMdiDocumentStyleKey = new ComponentResourceKey(typeof(DockSite), "TabbedMdiDocumentStyle")); } }

		/// <summary>
		/// Gets a key that identifies the tool window <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowStyleKey { get { return toolWindowStyleKey ?? (toolWindowStyleKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowStyle")); } }

		/// <summary>
		/// Gets a key that identifies the tool window title bar button <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTitleBarButtonStyleKey { get { return toolWindowTitleBarButtonStyleKey ?? (toolWindowTitleBarButtonStyleKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTitleBarButtonStyle")); } }

		/// <summary>
		/// Gets a key that identifies the tool window title bar button alternate <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey ToolWindowTitleBarButtonAlternateStyleKey { get { return toolWindowTitleBarButtonAlternateStyleKey ?? (toolWindowTitleBarButtonAlternateStyleKey = new ComponentResourceKey(typeof(DockSite), "ToolWindowTitleBarButtonAlternateStyle")); } }

		/// <summary>
		/// Gets a key that identifies the title bar button <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonStyleKey { get { return windowTitleBarButtonStyleKey ?? (windowTitleBarButtonStyleKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonStyle")); } }

		/// <summary>
		/// Gets a key that identifies the title bar button alternate <see cref="Style"/>.
		/// </summary>
		/// <returns>A <see cref="ResourceKey"/> for the resource.</returns>
		public static ResourceKey WindowTitleBarButtonAlternateStyleKey { get { return windowTitleBarButtonAlternateStyleKey ?? (windowTitleBarButtonAlternateStyleKey = new ComponentResourceKey(typeof(DockSite), "WindowTitleBarButtonAlternateStyle")); } }
	}
}
