namespace QuaneniaSoftware.Windows.Controls.Ribbon {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Windows.Markup;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Collections;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Customization;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	using ContextMenu = QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu;
	
	/// <summary>
	/// Represents a ribbon: an application button with its menu, a quick access toolbar, and tabs holding groups of controls.
	/// </summary>
	[ContentProperty("Tabs")]
	public class Ribbon : Control, ILogicalParent {
		
		/// <summary>
		/// Identifies the <see cref="ApplicationMenu"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ApplicationMenuProperty = DependencyProperty.Register("ApplicationMenu", typeof(ApplicationMenu), typeof(Ribbon), new FrameworkPropertyMetadata(null));
		
		private static readonly DependencyPropertyKey IsCollapsedPropertyKey = DependencyProperty.RegisterReadOnly("IsCollapsed", typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the <see cref="IsCollapsed"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCollapsedProperty = IsCollapsedPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="IsMinimized"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register("IsMinimized", typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		
		/// <summary>
		/// Identifies the <see cref="IsQuickAccessToolBarBelowRibbon"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsQuickAccessToolBarBelowRibbonProperty = DependencyProperty.Register("IsQuickAccessToolBarBelowRibbon", typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		
		/// <summary>
		/// Identifies the <see cref="SelectedTab"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register("SelectedTab", typeof(Tab), typeof(Ribbon), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.AffectsMeasure));
		
		/// <summary>
		/// Identifies the <see cref="SuppressWindowClose"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SuppressWindowCloseProperty = DependencyProperty.Register("SuppressWindowClose", typeof(bool), typeof(Ribbon), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// The width and height under which the ribbon hides itself.
		/// </summary>
		private const double MinimumVisibleWidth = 300;
		private const double MinimumVisibleHeight = 250;
		
		private static bool? systemHasSegoeUIFont;
		
		private ContextualTabGroupCollection contextualTabGroups;
		private RibbonControlCollection<UIElement> quickAccessToolBarCommonItems;
		private ObservableCollection<Controls.MenuItem> quickAccessToolBarCommonItemEntries = new ObservableCollection<Controls.MenuItem>();
		private RibbonControlCollection<UIElement> quickAccessToolBarItems;
		private RibbonControlCollection<UIElement> tabPanelItems;
		private RibbonControlCollection<Tab> tabs;
		private Tab groupVariantsTab;
		private double groupVariantsWidth = double.NaN;
		private ObservableCollection<Tab> tabStripItems = new ObservableCollection<Tab>();
		private Window window;
		
		/// <summary>
		/// Initializes the <see cref="Ribbon"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Ribbon() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Ribbon), new FrameworkPropertyMetadata(typeof(Ribbon)));
			FocusableProperty.OverrideMetadata(typeof(Ribbon), new FrameworkPropertyMetadata(false));
			
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.AddToQuickAccessToolBar, OnAddToQuickAccessToolBarExecuted, OnAddToQuickAccessToolBarCanExecute));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.RemoveFromQuickAccessToolBar, OnRemoveFromQuickAccessToolBarExecuted, OnRemoveFromQuickAccessToolBarCanExecute));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.ToggleQuickAccessToolBarLocation, OnToggleQuickAccessToolBarLocationExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.ToggleMinimization, OnToggleMinimizationExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.CloseWindow, OnWindowCommandExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.MaximizeWindow, OnWindowCommandExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.MinimizeWindow, OnWindowCommandExecuted));
			CommandManager.RegisterClassCommandBinding(typeof(Ribbon), new CommandBinding(RibbonCommands.RestoreWindow, OnWindowCommandExecuted));
			
			EventManager.RegisterClassHandler(typeof(MiniToolBar), MouseEnterEvent, new MouseEventHandler(OnMiniToolBarMouseEnter));
			EventManager.RegisterClassHandler(typeof(ContextMenu), PreviewMouseDownEvent, new MouseButtonEventHandler(OnContextMenuPreviewMouseDown));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Ribbon"/> class.
		/// </summary>
		public Ribbon() {
			this.Tabs.CollectionChanged += delegate { this.UpdateTabStripItems(); };
			this.ContextualTabGroups.CollectionChanged += delegate { this.UpdateTabStripItems(); };
			this.QuickAccessToolBarCommonItems.CollectionChanged += delegate { this.UpdateQuickAccessToolBarCommonItemEntries(); };
			this.QuickAccessToolBarItems.CollectionChanged += delegate { this.UpdateQuickAccessToolBarCommonItemEntriesChecked(); };
			this.Loaded += this.OnLoaded;
			this.Unloaded += this.OnUnloaded;
		}
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the menu opened by the application button.
		/// </summary>
		public ApplicationMenu ApplicationMenu {
			get { return (ApplicationMenu)this.GetValue(ApplicationMenuProperty); }
			set { this.SetValue(ApplicationMenuProperty, value); }
		}
		
		/// <summary>
		/// Gets the contextual tab groups, whose tabs show while the group is visible.
		/// </summary>
		public ContextualTabGroupCollection ContextualTabGroups {
			get {
				if (this.contextualTabGroups == null) this.contextualTabGroups = new ContextualTabGroupCollection(this);
				return this.contextualTabGroups;
			}
		}
		
		/// <summary>
		/// Gets whether the ribbon is hidden because its window is too small.
		/// </summary>
		public bool IsCollapsed {
			get { return (bool)this.GetValue(IsCollapsedProperty); }
			private set { this.SetValue(IsCollapsedPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets whether the ribbon shows its tabs only, hiding their groups.
		/// </summary>
		public bool IsMinimized {
			get { return (bool)this.GetValue(IsMinimizedProperty); }
			set { this.SetValue(IsMinimizedProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets whether the quick access toolbar is shown below the ribbon instead of above it.
		/// </summary>
		public bool IsQuickAccessToolBarBelowRibbon {
			get { return (bool)this.GetValue(IsQuickAccessToolBarBelowRibbonProperty); }
			set { this.SetValue(IsQuickAccessToolBarBelowRibbonProperty, value); }
		}
		
		/// <summary>
		/// Gets an enumerator for the logical child elements of the ribbon.
		/// </summary>
		protected override IEnumerator LogicalChildren {
			get {
				ArrayList list = new ArrayList(this.Tabs);
				list.AddRange(this.ContextualTabGroups);
				list.AddRange(this.QuickAccessToolBarItems);
				list.AddRange(this.QuickAccessToolBarCommonItems);
				list.AddRange(this.TabPanelItems);
				return list.GetEnumerator();
			}
		}
		
		/// <summary>
		/// Gets the controls offered for the quick access toolbar in its customize menu.
		/// </summary>
		public RibbonControlCollection<UIElement> QuickAccessToolBarCommonItems {
			get {
				if (this.quickAccessToolBarCommonItems == null) this.quickAccessToolBarCommonItems = new RibbonControlCollection<UIElement>(this, ControlContext.MenuItem);
				return this.quickAccessToolBarCommonItems;
			}
		}
		
		/// <summary>
		/// Gets the entries of the quick access toolbar's customize menu, one for each of the <see cref="QuickAccessToolBarCommonItems"/>, checked while its clone is in the toolbar.
		/// </summary>
		public ObservableCollection<Controls.MenuItem> QuickAccessToolBarCommonItemEntries {
			get { return this.quickAccessToolBarCommonItemEntries; }
		}
		
		/// <summary>
		/// Gets the controls of the quick access toolbar.
		/// </summary>
		public RibbonControlCollection<UIElement> QuickAccessToolBarItems {
			get {
				if (this.quickAccessToolBarItems == null) this.quickAccessToolBarItems = new RibbonControlCollection<UIElement>(this, ControlContext.QuickAccessToolBarItem, VariantSize.Small);
				return this.quickAccessToolBarItems;
			}
		}
		
		/// <summary>
		/// Gets or sets the selected tab.
		/// </summary>
		public Tab SelectedTab {
			get { return (Tab)this.GetValue(SelectedTabProperty); }
			set { this.SetValue(SelectedTabProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets whether a double-click on the application button leaves the window open.
		/// </summary>
		public bool SuppressWindowClose {
			get { return (bool)this.GetValue(SuppressWindowCloseProperty); }
			set { this.SetValue(SuppressWindowCloseProperty, value); }
		}
		
		/// <summary>
		/// Gets whether the Segoe UI font is installed.
		/// </summary>
		public static bool SystemHasSegoeUIFont {
			get {
				if (!systemHasSegoeUIFont.HasValue) {
					systemHasSegoeUIFont = false;
					foreach (FontFamily fontFamily in Fonts.SystemFontFamilies) {
						if (string.Equals(fontFamily.Source, "Segoe UI", StringComparison.OrdinalIgnoreCase)) systemHasSegoeUIFont = true;
					}
				}
				return systemHasSegoeUIFont.Value;
			}
		}
		
		/// <summary>
		/// Gets the controls shown at the right of the tabs.
		/// </summary>
		public RibbonControlCollection<UIElement> TabPanelItems {
			get {
				if (this.tabPanelItems == null) this.tabPanelItems = new RibbonControlCollection<UIElement>(this, ControlContext.None, VariantSize.Small);
				return this.tabPanelItems;
			}
		}
		
		/// <summary>
		/// Gets the tabs.
		/// </summary>
		public RibbonControlCollection<Tab> Tabs {
			get {
				if (this.tabs == null) this.tabs = new RibbonControlCollection<Tab>(this, ControlContext.None);
				return this.tabs;
			}
		}
		
		/// <summary>
		/// Gets the tabs shown in the tab strip: the tabs, then those of the visible contextual tab groups.
		/// </summary>
		public ObservableCollection<Tab> TabStripItems {
			get { return this.tabStripItems; }
		}
		
		#endregion
		
		#region Static methods
		
		/// <summary>
		/// Applies a value to a property through a binding, so that clearing the binding restores the property's own value.
		/// </summary>
		/// <param name="obj">The object whose property is set.</param>
		/// <param name="property">The property.</param>
		/// <param name="value">The value.</param>
		public static void ApplyPropertyValue(DependencyObject obj, DependencyProperty property, object value) {
			if (value == null)
				BindingOperations.ClearBinding(obj, property);
			else
				BindingOperations.SetBinding(obj, property, new Binding() { Source = value, Mode = BindingMode.OneTime });
		}
		
		/// <summary>
		/// Closes the popups that hold an element, such as a collapsed group or the application menu, once it has executed.
		/// </summary>
		/// <param name="obj">The element.</param>
		/// <param name="showKeyTips">Whether the key tips of the ribbon are shown afterwards.</param>
		public static void CollapseRibbon(DependencyObject obj, bool showKeyTips) {
			for (DependencyObject current = obj; current != null; current = GetParent(current)) {
				if (current is Controls.Primitives.PopupButton) ((Controls.Primitives.PopupButton)current).IsPopupOpen = false;
				else if (current is SplitButton) ((SplitButton)current).IsPopupOpen = false;
			}
			SetRibbonShowKeyTips(obj, showKeyTips);
		}
		
		/// <summary>
		/// Returns the area around a mouse press within which a second press makes a double-click.
		/// </summary>
		/// <param name="point">The location of the first press.</param>
		/// <returns>The area.</returns>
		public static Rect GetDoubleClickBounds(Point point) {
			// The system's double-click rectangle is as wide and high as its drag threshold
			double width = SystemParameters.MinimumHorizontalDragDistance;
			double height = SystemParameters.MinimumVerticalDragDistance;
			return new Rect(point.X - width, point.Y - height, 2 * width, 2 * height);
		}
		
		private static DependencyObject GetParent(DependencyObject obj) {
			DependencyObject parent = LogicalTreeHelper.GetParent(obj);
			if ((parent == null) && (obj is Visual)) parent = VisualTreeHelper.GetParent(obj);
			return parent;
		}
		
		private static Ribbon GetRibbon(DependencyObject obj) {
			while ((obj != null) && (!(obj is Ribbon))) obj = GetParent(obj);
			return (Ribbon)obj;
		}
		
		/// <summary>
		/// Shows or hides the key tips of the ribbon holding an element.
		/// </summary>
		/// <param name="obj">The element.</param>
		/// <param name="showKeyTips">Whether the key tips are shown.</param>
		public static void SetRibbonShowKeyTips(DependencyObject obj, bool showKeyTips) {
			Ribbon ribbon = GetRibbon(obj);
			if (ribbon == null) return;
			if (showKeyTips)
				KeyTipService.Current.Show(ribbon, obj as UIElement);
			else
				KeyTipService.Current.Hide();
		}
		
		#endregion
		
		#region Commands
		
		private static void OnAddToQuickAccessToolBarCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			UIElement source = e.Parameter as UIElement;
			e.CanExecute = (source != null) && (CloneService.CanCloneToQuickAccessToolBar(source)) && (CloneService.GetExistingCloneForSourceElement((Ribbon)sender, source) == null);
			e.Handled = true;
		}
		
		private static void OnAddToQuickAccessToolBarExecuted(object sender, ExecutedRoutedEventArgs e) {
			Ribbon ribbon = (Ribbon)sender;
			UIElement source = e.Parameter as UIElement;
			if ((source == null) || (CloneService.GetExistingCloneForSourceElement(ribbon, source) != null)) return;
			UIElement clone = CloneService.CreateClone(source) as UIElement;
			if (clone != null) ribbon.QuickAccessToolBarItems.Add(clone);
			e.Handled = true;
		}
		
		private static void OnRemoveFromQuickAccessToolBarCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			UIElement item = e.Parameter as UIElement;
			e.CanExecute = (item != null) && (((Ribbon)sender).QuickAccessToolBarItems.Contains(item));
			e.Handled = true;
		}
		
		private static void OnRemoveFromQuickAccessToolBarExecuted(object sender, ExecutedRoutedEventArgs e) {
			UIElement item = e.Parameter as UIElement;
			if ((item == null) || (!((Ribbon)sender).QuickAccessToolBarItems.Remove(item))) return;
			CloneService.DisposeClone(item);
			e.Handled = true;
		}
		
		private static void OnToggleMinimizationExecuted(object sender, ExecutedRoutedEventArgs e) {
			Ribbon ribbon = (Ribbon)sender;
			ribbon.IsMinimized = !ribbon.IsMinimized;
			e.Handled = true;
		}
		
		private static void OnToggleQuickAccessToolBarLocationExecuted(object sender, ExecutedRoutedEventArgs e) {
			Ribbon ribbon = (Ribbon)sender;
			ribbon.IsQuickAccessToolBarBelowRibbon = !ribbon.IsQuickAccessToolBarBelowRibbon;
			e.Handled = true;
		}
		
		private static void OnWindowCommandExecuted(object sender, ExecutedRoutedEventArgs e) {
			Window window = Window.GetWindow((Ribbon)sender);
			if (window == null) return;
			if (e.Command == RibbonCommands.CloseWindow) window.Close();
			else if (e.Command == RibbonCommands.MaximizeWindow) window.WindowState = WindowState.Maximized;
			else if (e.Command == RibbonCommands.MinimizeWindow) window.WindowState = WindowState.Minimized;
			else window.WindowState = WindowState.Normal;
			e.Handled = true;
		}
		
		#endregion
		
		#region Input
		
		private static void OnContextMenuPreviewMouseDown(object sender, MouseButtonEventArgs e) {
			// Pressing the mini toolbar of a context menu keeps the mini toolbar open on its own
			ContextMenu contextMenu = (ContextMenu)sender;
			if ((contextMenu.MiniToolBar != null) && (contextMenu.MiniToolBar.IsMouseOver))
				MiniToolBarService.Current.ResetMiniToolBarContextMenu(contextMenu);
		}
		
		private static void OnMiniToolBarMouseEnter(object sender, MouseEventArgs e) {
			MiniToolBarService.Current.ResetMouseLocation();
		}
		
		/// <summary>
		/// Gives a ribbon control without a context menu the menu that adds it to the quick access toolbar, and a control of the toolbar the menu that removes it.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
			base.OnContextMenuOpening(e);
			FrameworkElement element = e.OriginalSource as FrameworkElement;
			while ((element != null) && (element != this) && (!this.QuickAccessToolBarItems.Contains(element)) && (!CloneService.GetCanCloneToQuickAccessToolBar(element)))
				element = GetParent(element) as FrameworkElement;
			if ((element == null) || (element == this)) return;
			
			// A control of the quick access toolbar gets the menu that removes it, even over a menu its clone copied from the source
			bool isQuickAccessToolBarItem = this.QuickAccessToolBarItems.Contains(element);
			if ((element.ContextMenu != null) && (!isQuickAccessToolBarItem)) return;
			ContextMenu contextMenu = new ContextMenu();
			contextMenu.Items.Add(new System.Windows.Controls.MenuItem() {
				Header = isQuickAccessToolBarItem ? UIResources.RemoveFromQuickAccessToolBarText : UIResources.AddToQuickAccessToolBarText,
				Command = isQuickAccessToolBarItem ? RibbonCommands.RemoveFromQuickAccessToolBar : RibbonCommands.AddToQuickAccessToolBar,
				CommandParameter = element,
				CommandTarget = this,
			});
			
			// The menu is found on the element from now on; this time, as the event has passed the element, it is opened here
			element.ContextMenu = contextMenu;
			contextMenu.PlacementTarget = element;
			contextMenu.IsOpen = true;
			e.Handled = true;
			
			// Clones get a menu of their own
			RibbonItem ribbonItem = element as RibbonItem;
			if (ribbonItem != null) ribbonItem.SetControlFlag(RibbonControlService.ControlFlags.ContextMenuNotCloned, true);
		}
		
		private void OnLoaded(object sender, RoutedEventArgs e) {
			this.OnUnloaded(sender, e);
			this.window = Window.GetWindow(this);
			if (this.window == null) return;
			this.window.PreviewKeyDown += this.OnWindowPreviewKeyDown;
			this.window.PreviewMouseDown += this.OnWindowPreviewMouseDown;
			this.window.PreviewMouseMove += this.OnWindowPreviewMouseMove;
			this.window.PreviewMouseWheel += this.OnWindowPreviewMouseWheel;
			this.window.Deactivated += this.OnWindowDeactivated;
		}
		
		private void OnUnloaded(object sender, RoutedEventArgs e) {
			if (this.window == null) return;
			this.window.PreviewKeyDown -= this.OnWindowPreviewKeyDown;
			this.window.PreviewMouseDown -= this.OnWindowPreviewMouseDown;
			this.window.PreviewMouseMove -= this.OnWindowPreviewMouseMove;
			this.window.PreviewMouseWheel -= this.OnWindowPreviewMouseWheel;
			this.window.Deactivated -= this.OnWindowDeactivated;
			this.window = null;
		}
		
		private void OnWindowDeactivated(object sender, EventArgs e) {
			ScreenTipService.Current.OnApplicationDeactivated();
		}
		
		private void OnWindowPreviewKeyDown(object sender, KeyEventArgs e) {
			ScreenTipService.Current.OnKeyDown(e);
			MiniToolBarService.Current.OnPreviewKeyDown(e);
		}
		
		private void OnWindowPreviewMouseDown(object sender, MouseButtonEventArgs e) {
			ScreenTipService.Current.CloseScreenTip();
			MiniToolBarService.Current.OnPreviewMouseDown(e);
		}
		
		private void OnWindowPreviewMouseMove(object sender, MouseEventArgs e) {
			ScreenTipService.Current.OnMouseMove(e);
			MiniToolBarService.Current.OnPreviewMouseMove(e);
		}
		
		private void OnWindowPreviewMouseWheel(object sender, MouseWheelEventArgs e) {
			MiniToolBarService.Current.OnPreviewMouseWheel(e);
		}
		
		#endregion
		
		#region Layout
		
		/// <summary>
		/// Returns whether a double-click on the application button leaves the window open.
		/// </summary>
		/// <returns><c>true</c> if the window stays open; otherwise, <c>false</c>.</returns>
		internal bool IsWindowCloseSuppressed() {
			return this.SuppressWindowClose;
		}
		
		/// <summary>
		/// Measures the ribbon, first giving the groups of the selected tab the sizes that fit the width.
		/// </summary>
		/// <param name="constraint">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			this.ApplyGroupVariants(constraint.Width);
			return base.MeasureOverride(constraint);
		}
		
		/// <summary>
		/// Gives the groups of the selected tab their large size, then applies their variants, by priority, until the groups fit the width.
		/// </summary>
		/// <param name="width">The width available to the groups.</param>
		private void ApplyGroupVariants(double width) {
			Tab tab = this.SelectedTab;
			if ((tab == null) || (double.IsInfinity(width))) return;
			
			// Changing the sizes invalidates the measure of the ribbon, so sizes are only worked out again for another width or tab
			if ((tab == this.groupVariantsTab) && (width == this.groupVariantsWidth)) return;
			this.groupVariantsTab = tab;
			this.groupVariantsWidth = width;
			
			List<Group> groups = new List<Group>();
			ArrayList variants = new ArrayList();
			Dictionary<GroupVariant, Group> variantGroups = new Dictionary<GroupVariant, Group>();
			foreach (object item in tab.Items) {
				Group group = item as Group;
				if (group == null) continue;
				groups.Add(group);
				group.VariantSize = VariantSize.Large;
				foreach (GroupVariant variant in group.Variants) {
					variants.Add(variant);
					variantGroups[variant] = group;
				}
			}
			variants.Sort(new GroupVariant.PriorityComparer());
			
			foreach (GroupVariant variant in variants) {
				if (MeasureGroups(groups) <= width) break;
				variantGroups[variant].VariantSize = variant.Size;
			}
		}
		
		private static double MeasureGroups(List<Group> groups) {
			double width = 0;
			foreach (Group group in groups) {
				group.Measure(new Size(double.PositiveInfinity, RibbonMeasurements.GroupHeight));
				width += group.DesiredSize.Width;
			}
			return width;
		}
		
		/// <summary>
		/// Called when the size of the ribbon changes.
		/// </summary>
		/// <param name="sizeInfo">The details of the change.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
			base.OnRenderSizeChanged(sizeInfo);
			this.ReduceRibbonAppearance(false);
		}
		
		/// <summary>
		/// Hides the ribbon when it, or its window, is too small to show it; shows it again once there is room.
		/// </summary>
		/// <param name="reduce">Whether the ribbon is hidden whatever its size.</param>
		internal void ReduceRibbonAppearance(bool reduce) {
			Window parentWindow = Window.GetWindow(this);
			this.IsCollapsed = reduce || (this.ActualWidth < MinimumVisibleWidth) || ((parentWindow != null) && (parentWindow.ActualHeight < MinimumVisibleHeight));
		}
		
		/// <summary>
		/// Rebuilds the tabs shown in the tab strip after the tabs or contextual tab groups changed.
		/// </summary>
		internal void UpdateTabStripItems() {
			// Clearing the items clears the tab strip's selection, and with it the selected tab, so it is kept here
			Tab selectedTab = this.SelectedTab;
			this.tabStripItems.Clear();
			foreach (Tab tab in this.Tabs) this.tabStripItems.Add(tab);
			foreach (ContextualTabGroup contextualTabGroup in this.ContextualTabGroups) {
				if (contextualTabGroup.Visibility != Visibility.Visible) continue;
				foreach (object item in contextualTabGroup.Items) {
					Tab tab = item as Tab;
					if (tab != null) this.tabStripItems.Add(tab);
				}
			}
			if ((selectedTab == null) || (!this.tabStripItems.Contains(selectedTab)))
				selectedTab = (this.tabStripItems.Count > 0) ? this.tabStripItems[0] : null;
			this.SelectedTab = selectedTab;
		}
		
		/// <summary>
		/// Rebuilds the entries of the quick access toolbar's customize menu after the common items changed.
		/// </summary>
		private void UpdateQuickAccessToolBarCommonItemEntries() {
			this.quickAccessToolBarCommonItemEntries.Clear();
			foreach (UIElement item in this.QuickAccessToolBarCommonItems) {
				// Bound, as XAML adds an item to the collection before it sets the item's label and image
				Controls.MenuItem entry = new Controls.MenuItem() { CommandTarget = this };
				entry.SetBinding(RibbonControlService.LabelProperty, new Binding() { Source = item, Path = new PropertyPath(RibbonControlService.LabelProperty) });
				entry.SetBinding(RibbonControlService.ImageSourceSmallProperty, new Binding() { Source = item, Path = new PropertyPath(RibbonControlService.ImageSourceSmallProperty) });
				this.quickAccessToolBarCommonItemEntries.Add(entry);
			}
			this.UpdateQuickAccessToolBarCommonItemEntriesChecked();
		}
		
		/// <summary>
		/// Checks the entry of each common item whose clone is in the quick access toolbar, so that a click removes the clone; an unchecked entry adds a clone.
		/// </summary>
		private void UpdateQuickAccessToolBarCommonItemEntriesChecked() {
			for (int index = 0; index < this.quickAccessToolBarCommonItemEntries.Count; index++) {
				UIElement item = this.QuickAccessToolBarCommonItems[index];
				UIElement clone = CloneService.GetExistingCloneForSourceElement(this, item);
				Controls.MenuItem entry = this.quickAccessToolBarCommonItemEntries[index];
				entry.IsChecked = (clone != null);
				entry.CommandParameter = (clone != null) ? clone : item;
				entry.Command = (clone != null) ? RibbonCommands.RemoveFromQuickAccessToolBar : RibbonCommands.AddToQuickAccessToolBar;
			}
		}
		
		#endregion
		
		#region Quick access toolbar persistence
		
		/// <summary>
		/// Loads the controls of the quick access toolbar saved by <see cref="SaveQuickAccessToolBarItems"/>, cloning each from the control its path leads to.
		/// </summary>
		/// <param name="xaml">The saved controls.</param>
		public void LoadQuickAccessToolBarItems(string xaml) {
			RibbonControlPathList paths = new RibbonControlPathList();
			paths.LoadFromChildXaml(xaml);
			
			this.QuickAccessToolBarItems.BeginUpdate();
			try {
				for (int index = this.QuickAccessToolBarItems.Count - 1; index >= 0; index--) {
					CloneService.DisposeClone(this.QuickAccessToolBarItems[index]);
					this.QuickAccessToolBarItems.RemoveAt(index);
				}
				foreach (RibbonControlPath path in paths) {
					DependencyObject control = path.GetControl(this);
					if (control == null) continue;
					UIElement item = (path.IsPathToCloneSource ? (CloneService.CanClone(control) ? CloneService.CreateClone(control) : null) : control) as UIElement;
					if (item != null) this.QuickAccessToolBarItems.Add(item);
				}
			}
			finally {
				this.QuickAccessToolBarItems.EndUpdate();
			}
		}
		
		/// <summary>
		/// Saves the controls of the quick access toolbar: for a clone, the path to the control it was cloned from; else the control itself.
		/// </summary>
		/// <returns>The saved controls, as XAML.</returns>
		public string SaveQuickAccessToolBarItems() {
			RibbonControlPathList paths = new RibbonControlPathList();
			foreach (UIElement item in this.QuickAccessToolBarItems) {
				DependencyObject source = CloneService.GetCloneSource(item);
				RibbonControlPath path = (source != null) ? RibbonControlPath.GetPath(source) : null;
				if (path == null) {
					path = new RibbonControlPath();
					path.Add(new RibbonControlPathItem(item) { Instance = item });
				}
				paths.Add(path);
			}
			return paths.SaveToChildXaml();
		}
		
		#endregion
		
		void ILogicalParent.AddLogicalChild(object child) {
			this.AddLogicalChild(child);
		}
		
		void ILogicalParent.RemoveLogicalChild(object child) {
			this.RemoveLogicalChild(child);
		}
	}
}
