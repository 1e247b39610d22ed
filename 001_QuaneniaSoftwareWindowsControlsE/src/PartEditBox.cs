namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System.Collections.Specialized;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents an edit box made of part groups, with an optional check box, spinner and drop-down button.
	/// </summary>
	public class PartEditBox : SlottedItemsControl {

		/// <summary>
		/// Identifies the <see cref="CheckBoxVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CheckBoxVisibilityProperty = DependencyProperty.Register("CheckBoxVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed));

		/// <summary>
		/// Identifies the <see cref="DropDownButtonMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DropDownButtonMarginProperty = DependencyProperty.Register("DropDownButtonMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(1)));

		/// <summary>
		/// Identifies the <see cref="DropDownButtonVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DropDownButtonVisibilityProperty = DependencyProperty.Register("DropDownButtonVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, CoerceDropDownButtonVisibility));

		/// <summary>
		/// Identifies the <see cref="DropDownContentTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DropDownContentTemplateProperty = DependencyProperty.Register("DropDownContentTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null, OnDropDownContentTemplateChanged));

		/// <summary>
		/// Identifies the <see cref="IsChecked"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty = PartGroup.IsCheckedProperty.AddOwner(typeof(PartEditBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// Identifies the <see cref="IsDropDownButtonTransparencyModeEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDropDownButtonTransparencyModeEnabledProperty = DropDownButton.IsTransparencyModeEnabledProperty.AddOwner(typeof(PartEditBox));

		/// <summary>
		/// Identifies the <see cref="IsDropDownOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// Identifies the <see cref="MaxDropDownHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(SystemParameters.PrimaryScreenHeight / 3));

		/// <summary>
		/// Identifies the <see cref="MaxDropDownWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaxDropDownWidthProperty = DependencyProperty.Register("MaxDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(double.PositiveInfinity));

		/// <summary>
		/// Identifies the <see cref="MinDropDownHeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDropDownHeightProperty = DependencyProperty.Register("MinDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(0.0));

		/// <summary>
		/// Identifies the <see cref="MinDropDownWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDropDownWidthProperty = DependencyProperty.Register("MinDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(0.0));

		/// <summary>
		/// Identifies the <see cref="SpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinBehaviorProperty = Part.SpinBehaviorProperty.AddOwner(typeof(PartEditBox), new FrameworkPropertyMetadata(SpinBehavior.NoWrap));

		/// <summary>
		/// Identifies the <see cref="SpinnerVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinnerVisibilityProperty = DependencyProperty.Register("SpinnerVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible));

		private Border dropDownHost;
		private ISpinnable lastFocusedSpinnable;

		/// <summary>
		/// Initializes the <see cref="PartEditBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PartEditBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(typeof(PartEditBox)));
			KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(KeyboardNavigationMode.Local));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PartEditBox"/> class.
		/// </summary>
		public PartEditBox() {
			((INotifyCollectionChanged)this.ConsolidatedItems).CollectionChanged += this.OnConsolidatedItemsChanged;
		}

		/// <summary>
		/// Gets or sets the visibility of the check box.
		/// </summary>
		public Visibility CheckBoxVisibility {
			get { return (Visibility)this.GetValue(CheckBoxVisibilityProperty); }
			set { this.SetValue(CheckBoxVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin of the drop-down button.
		/// </summary>
		public Thickness DropDownButtonMargin {
			get { return (Thickness)this.GetValue(DropDownButtonMarginProperty); }
			set { this.SetValue(DropDownButtonMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the visibility of the drop-down button.
		/// </summary>
		public Visibility DropDownButtonVisibility {
			get { return (Visibility)this.GetValue(DropDownButtonVisibilityProperty); }
			set { this.SetValue(DropDownButtonVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the template of the drop-down's content, whose data context is this edit box.
		/// </summary>
		public DataTemplate DropDownContentTemplate {
			get { return (DataTemplate)this.GetValue(DropDownContentTemplateProperty); }
			set { this.SetValue(DropDownContentTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the check box, and the part groups with it, are checked.
		/// </summary>
		public bool IsChecked {
			get { return (bool)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop-down button is drawn transparent until the mouse is over it.
		/// </summary>
		public bool IsDropDownButtonTransparencyModeEnabled {
			get { return (bool)this.GetValue(IsDropDownButtonTransparencyModeEnabledProperty); }
			set { this.SetValue(IsDropDownButtonTransparencyModeEnabledProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop-down is open.
		/// </summary>
		public bool IsDropDownOpen {
			get { return (bool)this.GetValue(IsDropDownOpenProperty); }
			set { this.SetValue(IsDropDownOpenProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum height of the drop-down.
		/// </summary>
		public double MaxDropDownHeight {
			get { return (double)this.GetValue(MaxDropDownHeightProperty); }
			set { this.SetValue(MaxDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum width of the drop-down.
		/// </summary>
		public double MaxDropDownWidth {
			get { return (double)this.GetValue(MaxDropDownWidthProperty); }
			set { this.SetValue(MaxDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum height of the drop-down.
		/// </summary>
		public double MinDropDownHeight {
			get { return (double)this.GetValue(MinDropDownHeightProperty); }
			set { this.SetValue(MinDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum width of the drop-down.
		/// </summary>
		public double MinDropDownWidth {
			get { return (double)this.GetValue(MinDropDownWidthProperty); }
			set { this.SetValue(MinDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets what a spin does at the minimum or maximum of a part.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)this.GetValue(SpinBehaviorProperty); }
			set { this.SetValue(SpinBehaviorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the visibility of the spinner.
		/// </summary>
		public Visibility SpinnerVisibility {
			get { return (Visibility)this.GetValue(SpinnerVisibilityProperty); }
			set { this.SetValue(SpinnerVisibilityProperty, value); }
		}

		/// <summary>
		/// Binds an element's property to a property of this edit box.
		/// </summary>
		private void Bind(FrameworkElement element, DependencyProperty targetProperty, DependencyProperty sourceProperty) {
			element.SetBinding(targetProperty, new Binding { Path = new PropertyPath(sourceProperty), Source = this, Mode = BindingMode.TwoWay });
		}

		/// <summary>
		/// Adds the check box on the left, and the spinner and the drop-down button with its popup on the right.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			CheckBox checkBox = new CheckBox { VerticalAlignment = VerticalAlignment.Center, Focusable = false };
			SetItemPlacementSlot(checkBox, ItemPlacementSlot.Left);
			this.Bind(checkBox, ToggleButton.IsCheckedProperty, IsCheckedProperty);
			this.Bind(checkBox, VisibilityProperty, CheckBoxVisibilityProperty);
			defaultItems.Add(checkBox);

			Spinner spinner = new Spinner();
			SetItemPlacementSlot(spinner, ItemPlacementSlot.Right);
			SetItemPlacementOrder(spinner, 1);
			this.Bind(spinner, VisibilityProperty, SpinnerVisibilityProperty);
			defaultItems.Add(spinner);

			DropDownButton dropDownButton = new DropDownButton { Focusable = false };
			SetItemPlacementSlot(dropDownButton, ItemPlacementSlot.Right);
			SetItemPlacementOrder(dropDownButton, 2);
			this.Bind(dropDownButton, ToggleButton.IsCheckedProperty, IsDropDownOpenProperty);
			this.Bind(dropDownButton, VisibilityProperty, DropDownButtonVisibilityProperty);
			this.Bind(dropDownButton, MarginProperty, DropDownButtonMarginProperty);
			this.Bind(dropDownButton, DropDownButton.IsTransparencyModeEnabledProperty, IsDropDownButtonTransparencyModeEnabledProperty);
			defaultItems.Add(dropDownButton);

			this.dropDownHost = new Border { DataContext = this, BorderThickness = new Thickness(1), BorderBrush = SystemColors.ControlDarkDarkBrush, Background = SystemColors.WindowBrush };
			this.Bind(this.dropDownHost, MaxHeightProperty, MaxDropDownHeightProperty);
			this.Bind(this.dropDownHost, MaxWidthProperty, MaxDropDownWidthProperty);
			this.Bind(this.dropDownHost, MinHeightProperty, MinDropDownHeightProperty);
			this.Bind(this.dropDownHost, MinWidthProperty, MinDropDownWidthProperty);
			this.UpdateDropDownContent();
			Popup popup = new Popup { Child = this.dropDownHost, PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
			SetItemPlacementSlot(popup, ItemPlacementSlot.Right);
			this.Bind(popup, Popup.IsOpenProperty, IsDropDownOpenProperty);
			defaultItems.Add(popup);
		}

		/// <summary>
		/// Ties the part groups among the items to this edit box's spin behavior and check state.
		/// </summary>
		private void OnConsolidatedItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			foreach (object item in this.ConsolidatedItems) {
				PartGroup partGroup = item as PartGroup;
				if (partGroup == null) continue;
				this.Bind(partGroup, PartGroup.SpinBehaviorProperty, SpinBehaviorProperty);
				this.Bind(partGroup, PartGroup.IsCheckedProperty, IsCheckedProperty);
			}
		}

		/// <summary>
		/// Creates the automation peer of this edit box.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new PartEditBoxAutomationPeer(this);
		}

		/// <summary>
		/// Re-evaluates the visibility of the default items when the focus or the mouse enters or leaves.
		/// </summary>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Re-evaluates the visibility of the default items when the mouse enters.
		/// </summary>
		protected override void OnMouseEnter(MouseEventArgs e) {
			base.OnMouseEnter(e);
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Re-evaluates the visibility of the default items when the mouse leaves.
		/// </summary>
		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);
			this.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Passes the focus on to the first part when the edit box itself takes it, as a data grid cell gives it when
		/// editing starts.
		/// </summary>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);
			if (!(bool)e.NewValue) return;

			UIElement firstFocusable = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
			if (firstFocusable != null) firstFocusable.Focus();
		}

		/// <summary>
		/// Remembers the part that takes the focus, as the one the spinner and the arrow keys spin.
		/// </summary>
		protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			base.OnPreviewGotKeyboardFocus(e);
			ISpinnable spinnable = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetAncestor(e.NewFocus as DependencyObject, typeof(Part)) as ISpinnable;
			if (spinnable != null) this.lastFocusedSpinnable = spinnable;
		}

		/// <summary>
		/// Spins the focused part with the Up and Down keys.
		/// </summary>
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			base.OnPreviewKeyDown(e);
			if ((e.Handled) || (Keyboard.Modifiers != ModifierKeys.None)) return;
			if (e.Key == Key.Up) e.Handled = this.Spin(true);
			else if (e.Key == Key.Down) e.Handled = this.Spin(false);
		}

		/// <summary>
		/// Increments or decrements the part that last had the focus, or else the first part that can spin.
		/// </summary>
		/// <param name="increment"><c>true</c> to increment; <c>false</c> to decrement.</param>
		/// <returns><c>true</c> if a part was spun; otherwise, <c>false</c>.</returns>
		internal bool Spin(bool increment) {
			ISpinnable spinnable = this.lastFocusedSpinnable ?? FindSpinnable(this);
			if (spinnable == null) return false;

			if (increment) {
				if (!spinnable.CanIncrement) return false;
				spinnable.Increment();
			}
			else {
				if (!spinnable.CanDecrement) return false;
				spinnable.Decrement();
			}
			return true;
		}

		/// <summary>
		/// Returns the first descendant that can spin.
		/// </summary>
		private static ISpinnable FindSpinnable(DependencyObject element) {
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++) {
				DependencyObject child = VisualTreeHelper.GetChild(element, i);
				ISpinnable spinnable = (child as ISpinnable) ?? FindSpinnable(child);
				if (spinnable != null) return spinnable;
			}
			return null;
		}

		/// <summary>
		/// Fills the drop-down with the content of the drop-down template, whose data context is this edit box.
		/// </summary>
		private void UpdateDropDownContent() {
			if (this.dropDownHost == null) return;
			DataTemplate template = this.DropDownContentTemplate;
			this.dropDownHost.Child = (template != null ? template.LoadContent() as UIElement : null);
		}

		private static void OnDropDownContentTemplateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			PartEditBox editBox = sender as PartEditBox;
			if (editBox == null) return;

			editBox.UpdateDropDownContent();
			editBox.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Hides the drop-down button while there is no drop-down content to show.
		/// </summary>
		private static object CoerceDropDownButtonVisibility(DependencyObject sender, object value) {
			PartEditBox editBox = sender as PartEditBox;
			if ((editBox != null) && ((Visibility)value == Visibility.Visible) && (editBox.DropDownContentTemplate == null)) return Visibility.Collapsed;
			return value;
		}

		/// <summary>
		/// Re-evaluates the visibility of the default items; derived classes coerce the visibility of the items they add.
		/// </summary>
		protected virtual void UpdateDefaultItemsVisibility() {
			this.CoerceValue(DropDownButtonVisibilityProperty);
		}
	}
}
