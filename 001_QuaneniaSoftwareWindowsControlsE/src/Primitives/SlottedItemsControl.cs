namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Media;

	/// <summary>
	/// Represents a control whose items, the default items it generates followed by the items it is given, are laid out
	/// by a <see cref="SlottedItemsPresenter"/> in a left, a center and a right slot.
	/// </summary>
	[ContentProperty("Items")]
	public class SlottedItemsControl : Control {

		/// <summary>
		/// Identifies the <see cref="CenterSlotHorizontalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterSlotHorizontalAlignmentProperty = DependencyProperty.Register("CenterSlotHorizontalAlignment", typeof(HorizontalAlignment), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(HorizontalAlignment.Left, FrameworkPropertyMetadataOptions.AffectsArrange));

		/// <summary>
		/// Identifies the <see cref="CenterSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CenterSlotMarginProperty = DependencyProperty.Register("CenterSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0), OnSlotLayoutChanged));

		/// <summary>
		/// Identifies the attached ItemPlacementOrder dependency property, which orders the items within a slot.
		/// </summary>
		public static readonly DependencyProperty ItemPlacementOrderProperty = DependencyProperty.RegisterAttached("ItemPlacementOrder", typeof(int), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsParentArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure));

		/// <summary>
		/// Identifies the attached ItemPlacementSlot dependency property, which places an item in a slot.
		/// </summary>
		public static readonly DependencyProperty ItemPlacementSlotProperty = DependencyProperty.RegisterAttached("ItemPlacementSlot", typeof(ItemPlacementSlot), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(ItemPlacementSlot.Center, FrameworkPropertyMetadataOptions.AffectsParentArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure));

		/// <summary>
		/// Identifies the <see cref="LeftSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LeftSlotMarginProperty = DependencyProperty.Register("LeftSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0), OnSlotLayoutChanged));

		/// <summary>
		/// Identifies the <see cref="RightSlotMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RightSlotMarginProperty = DependencyProperty.Register("RightSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0), OnSlotLayoutChanged));

		private readonly ObservableCollection<object> consolidatedItems = new ObservableCollection<object>();
		private SlottedItemCollection defaultItems;
		private readonly SlottedItemCollection items = new SlottedItemCollection();

		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemsControl"/> class.
		/// </summary>
		public SlottedItemsControl() {
			this.ConsolidatedItems = new ReadOnlyObservableCollection<object>(this.consolidatedItems);
			this.items.CollectionChanged += delegate { this.Consolidate(); };
		}

		/// <summary>
		/// Gets or sets the horizontal alignment of the items in the center slot.
		/// </summary>
		public HorizontalAlignment CenterSlotHorizontalAlignment {
			get { return (HorizontalAlignment)this.GetValue(CenterSlotHorizontalAlignmentProperty); }
			set { this.SetValue(CenterSlotHorizontalAlignmentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the center slot.
		/// </summary>
		public Thickness CenterSlotMargin {
			get { return (Thickness)this.GetValue(CenterSlotMarginProperty); }
			set { this.SetValue(CenterSlotMarginProperty, value); }
		}

		/// <summary>
		/// Gets the default items followed by the items.
		/// </summary>
		public ReadOnlyObservableCollection<object> ConsolidatedItems { get; private set; }

		/// <summary>
		/// Gets whether the items presenter clips the items that do not fit.
		/// </summary>
		internal virtual bool IsScrollable {
			get { return true; }
		}

		/// <summary>
		/// Gets the items given to this control.
		/// </summary>
		public SlottedItemCollection Items {
			get { return this.items; }
		}

		/// <summary>
		/// Gets the presenter in the template that lays out the items.
		/// </summary>
		protected internal SlottedItemsPresenter ItemsPresenter { get; internal set; }

		/// <summary>
		/// Gets or sets the margin around the left slot.
		/// </summary>
		public Thickness LeftSlotMargin {
			get { return (Thickness)this.GetValue(LeftSlotMarginProperty); }
			set { this.SetValue(LeftSlotMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the right slot.
		/// </summary>
		public Thickness RightSlotMargin {
			get { return (Thickness)this.GetValue(RightSlotMarginProperty); }
			set { this.SetValue(RightSlotMarginProperty, value); }
		}

		/// <summary>
		/// Rebuilds the consolidated items from the default items and the items.
		/// </summary>
		private void Consolidate() {
			this.consolidatedItems.Clear();
			if (this.defaultItems != null) {
				foreach (object item in this.defaultItems) this.consolidatedItems.Add(item);
			}
			foreach (object item in this.items) this.consolidatedItems.Add(item);
		}

		/// <summary>
		/// Adds the items that this control always shows, such as its parts, spinner or drop-down button.
		/// </summary>
		/// <param name="defaultItems">The collection to add the items to.</param>
		protected virtual void GenerateDefaultItems(SlottedItemCollection defaultItems) {
		}

		/// <summary>
		/// Generates the default items, if not yet generated, when the template is applied.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();

			// Connect the presenter of the template before derived classes look for it
			SlottedItemsPresenter presenter = FindPresenter(this);
			if (presenter != null) presenter.Connect();

			if (this.defaultItems == null) this.RefreshDefaultItems();
		}

		/// <summary>
		/// Returns the first items presenter among the descendants of the specified element.
		/// </summary>
		private static SlottedItemsPresenter FindPresenter(DependencyObject element) {
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++) {
				DependencyObject child = VisualTreeHelper.GetChild(element, i);
				SlottedItemsPresenter presenter = (child as SlottedItemsPresenter) ?? FindPresenter(child);
				if (presenter != null) return presenter;
			}
			return null;
		}

		/// <summary>
		/// Generates the default items the first time this control is initialized.
		/// </summary>
		protected override void OnInitialized(EventArgs e) {
			base.OnInitialized(e);
			if (this.defaultItems == null) this.RefreshDefaultItems();
		}

		/// <summary>
		/// Generates the default items again, after a change of what they show.
		/// </summary>
		protected void RefreshDefaultItems() {
			this.defaultItems = new SlottedItemCollection();
			this.GenerateDefaultItems(this.defaultItems);
			this.Consolidate();
		}

		/// <summary>
		/// Returns the slot of the specified item.
		/// </summary>
		public static ItemPlacementSlot GetItemPlacementSlot(DependencyObject element) {
			if (element == null) throw new ArgumentNullException("element");
			return (ItemPlacementSlot)element.GetValue(ItemPlacementSlotProperty);
		}

		/// <summary>
		/// Sets the slot of the specified item.
		/// </summary>
		public static void SetItemPlacementSlot(DependencyObject element, ItemPlacementSlot value) {
			if (element == null) throw new ArgumentNullException("element");
			element.SetValue(ItemPlacementSlotProperty, value);
		}

		/// <summary>
		/// Returns the order of the specified item within its slot.
		/// </summary>
		public static int GetItemPlacementOrder(DependencyObject element) {
			if (element == null) throw new ArgumentNullException("element");
			return (int)element.GetValue(ItemPlacementOrderProperty);
		}

		/// <summary>
		/// Sets the order of the specified item within its slot.
		/// </summary>
		public static void SetItemPlacementOrder(DependencyObject element, int value) {
			if (element == null) throw new ArgumentNullException("element");
			element.SetValue(ItemPlacementOrderProperty, value);
		}

		/// <summary>
		/// Lays the items out again when a slot margin changes.
		/// </summary>
		private static void OnSlotLayoutChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			SlottedItemsControl control = sender as SlottedItemsControl;
			if ((control != null) && (control.ItemsPresenter != null)) control.ItemsPresenter.InvalidateMeasure();
		}
	}
}
