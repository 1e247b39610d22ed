using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Navigation.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Navigation
{
	/// <summary>
	/// Represents an individual item in a <see cref="Breadcrumb"/> control.
	/// </summary>
	[StyleTypedProperty(Property="ItemContainerStyle", StyleTargetType=typeof(BreadcrumbItem))]
	[StyleTypedProperty(Property="MenuItemContainerExpandedStyle", StyleTargetType=typeof(MenuItem))]
	[StyleTypedProperty(Property="MenuItemContainerStyle", StyleTargetType=typeof(MenuItem))]
	public class BreadcrumbItem : HeaderedItemsControl, IBreadcrumbCommon {
		
		// Constants
		private const Char PathSeparator = '\\';
		
		/// <summary>
		/// Identifies the <see cref="NavigateButtonClick"/> routed event.
		/// </summary>
		public static readonly RoutedEvent NavigateButtonClickEvent = EventManager.RegisterRoutedEvent("NavigateButtonClickEvent", RoutingStrategy.Bubble, typeof(EventHandler<ContextMenuItemRoutedEventArgs>), typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="Selected"/> routed event.
		/// </summary>
		public static readonly RoutedEvent SelectedEvent = EventManager.RegisterRoutedEvent("SelectedEvent", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="Unselected"/> routed event.
		/// </summary>
		public static readonly RoutedEvent UnselectedEvent = EventManager.RegisterRoutedEvent("UnselectedEvent", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(BreadcrumbItem));

		// Read-only dependency property keys
		private static readonly DependencyPropertyKey ConstrainedWidthPropertyKey = DependencyProperty.RegisterReadOnly("ConstrainedWidth", typeof(Double), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(Double.NaN));
		private static readonly DependencyPropertyKey ContainsSelectionPropertyKey = DependencyProperty.RegisterReadOnly("ContainsSelection", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
		private static readonly DependencyPropertyKey ExpandedContainerPropertyKey = DependencyProperty.RegisterReadOnly("ExpandedContainer", typeof(BreadcrumbItem), typeof(BreadcrumbItem), new FrameworkPropertyMetadata());
		private static readonly DependencyPropertyKey ExpandedItemPropertyKey = DependencyProperty.RegisterReadOnly("ExpandedItem", typeof(Object), typeof(BreadcrumbItem), new FrameworkPropertyMetadata((Object)null, OnExpandedItemPropertyChanged));
		private static readonly DependencyPropertyKey IsMinimizedPropertyKey = DependencyProperty.RegisterReadOnly("IsMinimized", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
		private static readonly DependencyPropertyKey IsOverflowedPropertyKey = DependencyProperty.RegisterReadOnly("IsOverflowed", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
		private static readonly DependencyPropertyKey IsTailItemPropertyKey = DependencyProperty.RegisterReadOnly("IsTailItem", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
		private static readonly DependencyPropertyKey IsWidthConstrainedPropertyKey = DependencyProperty.RegisterReadOnly("IsWidthConstrained", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
		private static readonly DependencyPropertyKey TailIndexPropertyKey = DependencyProperty.RegisterReadOnly("TailIndex", typeof(Int32), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(-1, OnTailIndexPropertyChanged));

		private BitVector32 bitFlags = new BitVector32(0);

		/// <summary>
		/// Occurs when the navigate button is clicked.
		/// </summary>
		[Description("Occurs when the navigate button is clicked, allowing for customization of the ContextMenu it will display.")]
		public event EventHandler<ContextMenuItemRoutedEventArgs> NavigateButtonClick {
			add { AddHandler(NavigateButtonClickEvent, value); }
			remove { RemoveHandler(NavigateButtonClickEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="IsSelected"/> property changes to <see langword="true"/>.
		/// </summary>
		[Description("Occurs when the IsSelected property changes to true.")]
		public event RoutedEventHandler Selected {
			add { AddHandler(SelectedEvent, value); }
			remove { RemoveHandler(SelectedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="IsSelected"/> property changes to <see langword="false"/>.
		/// </summary>
		[Description("Occurs when the IsSelected property changes to false.")]
		public event RoutedEventHandler Unselected {
			add { AddHandler(UnselectedEvent, value); }
			remove { RemoveHandler(UnselectedEvent, value); }
		}
		
		static BreadcrumbItem() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BreadcrumbItem), new FrameworkPropertyMetadata(typeof(BreadcrumbItem)));
			ToolTipService.IsEnabledProperty.OverrideMetadata(typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false));
			CommandManager.RegisterClassCommandBinding(typeof(BreadcrumbItem), new CommandBinding(Breadcrumb.SelectItem, new ExecutedRoutedEventHandler(OnSelectItem)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BreadcrumbItem"/> class.
		/// </summary>
		public BreadcrumbItem() {
			AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(OnLoaded));
		}

		private Size DesiredSizeWithoutMargin {
			get {
				Size size = DesiredSize;
				Thickness margin = Margin;
				Double hAmount = margin.Left + margin.Right;
				Double vAmount = margin.Top + margin.Bottom;
				if ((hAmount == 0) && (vAmount == 0)) return size;
				return new Size(Math.Max(size.Width - hAmount, 0), Math.Max(size.Height - vAmount, 0));
			}
		}

		/// <summary>
		/// Gets or sets whether this container was generated to wrap a data item.
		/// </summary>
		private Boolean IsAutoGeneratedContainer {
			get { return bitFlags[1]; }
			set { bitFlags[1] = value; }
		}
		
		/// <summary>
		/// Gets or sets whether the control is currently executing <see cref="MeasureOverride"/>.
		/// </summary>
		private Boolean IsInMeasureOverride {
			get { return bitFlags[2]; }
			set { bitFlags[2] = value; }
		}
		
		/// <summary>
		/// Gets or sets whether the style is set by this container's owner.
		/// </summary>
		private Boolean IsStyleAutoSet {
			get { return bitFlags[4]; }
			set { bitFlags[4] = value; }
		}
		
		/// <summary>
		/// Gets or sets whether the control's <see cref="UIElement.Measure"/> should be called again on load.
		/// </summary>
		private Boolean RemeasureOnLoad {
			get { return bitFlags[8]; }
			set { bitFlags[8] = value; }
		}

		/// <summary>
		/// Gets the data object this container wraps.
		/// </summary>
		internal Object Data {
			get { return (IsAutoGeneratedContainer ? DataContext : this); }
		}

		/// <summary>
		/// Gets the ancestor <see cref="Breadcrumb"/> that logically owns this <see cref="BreadcrumbItem"/>.
		/// </summary>
		/// <value>The ancestor <see cref="Breadcrumb"/> that logically owns this <see cref="BreadcrumbItem"/>.</value>
		internal Breadcrumb ParentBreadcrumb {
			get { return VisualTreeHelperExtended.GetAncestor(this, typeof(Breadcrumb)) as Breadcrumb; }
		}

		/// <summary>
		/// Gets the ancestor <see cref="BreadcrumbItem"/> that logically owns this <see cref="BreadcrumbItem"/>.
		/// </summary>
		/// <value>The ancestor <see cref="BreadcrumbItem"/> that logically owns this <see cref="BreadcrumbItem"/>.</value>
		internal BreadcrumbItem ParentBreadcrumbItem {
			get { return VisualTreeHelperExtended.GetAncestor(this, typeof(BreadcrumbItem)) as BreadcrumbItem; }
		}

		/// <summary>
		/// Prepares the <see cref="BreadcrumbItem"/> to display the specified item.
		/// </summary>
		/// <param name="owner">The <see cref="Breadcrumb"/> control or <see cref="BreadcrumbItem"/> that is generating the <see cref="BreadcrumbItem"/>.</param>
		internal void AutoSetStyle(IBreadcrumbCommon owner) {
			// A style set through a local reference is left alone
			if (!IsStyleAutoSet && (ReadLocalValue(StyleProperty) != DependencyProperty.UnsetValue)) return;

			// Get the style, evaluating the style selector if there is one
			Style newStyle = owner.ItemContainerStyle;
			if ((newStyle == null) && (owner.ItemContainerStyleSelector != null))
				newStyle = owner.ItemContainerStyleSelector.SelectStyle(Data, this);

			if (newStyle != null) {
				if (!newStyle.TargetType.IsInstanceOfType(this)) throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, SR.GetString("Breadcrumb_MixedItemContainerStyles"), newStyle.TargetType.Name, GetType().Name));
				// Set the style
				Style = newStyle;
				IsStyleAutoSet = true;
			}
			else if (IsStyleAutoSet) {
				// Style is no longer available from the owner
				IsStyleAutoSet = false;
				ClearValue(StyleProperty);
			}
		}

		/// <summary>
		/// Prepares the specified item to display in this control.
		/// </summary>
		/// <param name="owner">The <see cref="Breadcrumb"/> control or <see cref="BreadcrumbItem"/> that is generating the <see cref="BreadcrumbItem"/>.</param>
		/// <param name="item">The item to show.</param>
		/// <returns>The <see cref="BreadcrumbItem"/> that displays the item.</returns>
		internal static BreadcrumbItem AutoSetContents(IBreadcrumbCommon owner, Object item) {
			// Nulls shouldn't be given this far, but you never know
			if (item == null) return null;

			// Item is really a container
			BreadcrumbItem container = item as BreadcrumbItem;
			if (container != null) return container;

			// Create a container for the item
			container = new BreadcrumbItem();
			container.IsAutoGeneratedContainer = true;
			container.DataContext = item;
			container.Header = item;
			if (owner == null) return container;
			container.AutoSetStyle(owner);

			// Get the template
			DataTemplate template = owner.ItemTemplate;
			if (template == null) {
				DataTemplateSelector selector = owner.ItemTemplateSelector;
				if (selector != null) template = selector.SelectTemplate(item, container);
			}
			container.HeaderTemplate = template;

			// Use the HierarchicalDataTemplate to set the children, unless they are already set
			HierarchicalDataTemplate htemplate = (template as HierarchicalDataTemplate);
			if (htemplate == null) return container;
			if ((htemplate.ItemsSource != null) && (!container.IsSimpleBinding(ItemsSourceProperty)))
				container.SetBinding(ItemsSourceProperty, htemplate.ItemsSource);
			if ((htemplate.ItemTemplateSelector != null) && (!container.IsSimpleBinding(ItemTemplateSelectorProperty)))
				container.ItemTemplateSelector = htemplate.ItemTemplateSelector;
			if ((htemplate.ItemTemplate != null) && (!container.IsSimpleBinding(ItemTemplateProperty)))
				container.ItemTemplate = htemplate.ItemTemplate;
			return container;
		}

		/// <summary>
		/// Gets the string representation of the hierarchical position of this item.
		/// </summary>
		/// <param name="item">The item to start scanning from.</param>
		/// <returns>The string representation of the hierarchical position of this item.</returns>
		internal static String GetFullPath(BreadcrumbItem item) {
			if (item == null) return null;
			BreadcrumbItem parentBreadcrumbItem = item.Parent as BreadcrumbItem;
			if (parentBreadcrumbItem != null) return String.Concat(GetFullPath(parentBreadcrumbItem), PathSeparator, item.PathEntry);
			return item.PathEntry;
		}

		/// <summary>
		/// Returns an <see cref="IList"/> containing the <see cref="BreadcrumbItem"/> objects from <paramref name="sourceItem"/> down to <paramref name="testItem"/>.
		/// </summary>
		/// <param name="sourceItem">The ancestor item to find.</param>
		/// <param name="testItem">The item to start scanning from.</param>
		/// <returns>An <see cref="IList"/> or <see langword="null"/> if <paramref name="sourceItem"/> was not found above <paramref name="testItem"/>.</returns>
		/// <remarks>The result is returned in the order it appears in the hierarchy. The <paramref name="sourceItem"/> does not have to be directly above <paramref name="testItem"/>, any ancestor will work. If no matching item is found, <see langword="null"/> is returned.</remarks>
		internal static IList GetRelativeBreadcrumbItems(BreadcrumbItem sourceItem, BreadcrumbItem testItem) {
			// This should be blocked before it ever gets here
			if (sourceItem == null) return null;
			if (testItem == null) return null;
			List<Object> result = new List<Object>();
			Boolean found = false;
			while (testItem != null) {
				result.Insert(0, testItem);
				if (ReferenceEquals(testItem, sourceItem)) {
					found = true;
					break;
				}
				testItem = testItem.Parent as BreadcrumbItem;
			}
			if (found) return result;
			return null;
		}

		/// <summary>
		/// Returns an <see cref="IList"/> containing the <see cref="BreadcrumbItem"/> under this one.
		/// </summary>
		/// <param name="sourceItem">The item to get the relative entries from.</param>
		/// <param name="path">The path to the item.</param>
		/// <returns>An <see cref="IList"/> or <see langword="null"/> if no <see cref="BreadcrumbItem"/> could be found at the specified path.</returns>
		/// <remarks>The <paramref name="path"/> separator is "\". The <paramref name="path"/> is not case sensitive. The first entry of the <paramref name="path"/> must match the <see cref="PathEntry"/> of <paramref name="sourceItem"/>. If any parameter is <see langword="null"/>, <see langword="null"/> is returned.</remarks>
		internal static IList GetRelativeBreadcrumbItems(BreadcrumbItem sourceItem, String path) {
			if (String.IsNullOrEmpty(path)) return null;
			BreadcrumbItem parentBreadcrumbItem = sourceItem;
			if (parentBreadcrumbItem == null) return null;
			String[] entries = path.Split(new Char[] { PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
			List<Object> result = null;
			if (entries.Length == 0) return null;
			if (String.Compare(parentBreadcrumbItem.PathEntry, entries[0], StringComparison.CurrentCultureIgnoreCase) == 0) {
				result = new List<Object>(entries.Length);
				result.Add(parentBreadcrumbItem);
				for (Int32 i = 1; i < entries.Length; i++) {
					Boolean found = false;
					foreach (Object item in parentBreadcrumbItem.Items) {
						BreadcrumbItem child = item as BreadcrumbItem;
						if ((child != null) && (String.Compare(child.PathEntry, entries[i], StringComparison.CurrentCultureIgnoreCase) == 0)) {
							result.Add(child);
							parentBreadcrumbItem = child;
							found = true;
							break;
						}
					}
					if (!found) return null;
				}
				return result;
			}
			return null;
		}

		/// <summary>
		/// Returns a value indicating whether the specified property has a value.
		/// </summary>
		/// <param name="property">The <see cref="DependencyProperty"/> to check.</param>
		/// <returns><see langword="true"/> if the property has a value or a local value is set; otherwise, <see langword="false"/>.</returns>
		internal Boolean IsSimpleBinding(DependencyProperty property) {
			object value = GetValue(property);
			if (value == null) return (DependencyProperty.UnsetValue != ReadLocalValue(property));
			return true;
		}

		/// <summary>
		/// Measures the <see cref="BreadcrumbItem"/> with the specified size plus its margin.
		/// </summary>
		/// <param name="measureSize">The value to measure with.</param>
		private void AutoSizeInternal(Size measureSize) {
			Thickness margin = Margin;
			measureSize.Width += margin.Left + margin.Right;
			measureSize.Height += margin.Top + margin.Bottom;
			Measure(measureSize);
		}

		/// <summary>
		/// Called when the <see cref="ExpandedItem"/> property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value. </param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param> 
		private static void OnExpandedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BreadcrumbItem breadcrumbItem = (BreadcrumbItem)d;
			breadcrumbItem.OnExpandedItemChanged();
		}

		/// <summary>
		/// Called when the <see cref="IsSelected"/> property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value. </param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param> 
		private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BreadcrumbItem breadcrumbItem = (BreadcrumbItem)d;
			Boolean newValue = (Boolean)e.NewValue;
			// Maintain selection consistency
			breadcrumbItem.UpdateParentSelection(newValue);
			// Fire events
			if (newValue) breadcrumbItem.OnSelected();
			else breadcrumbItem.OnUnselected();
		}

		/// <summary>
		/// Handles the loading of the <see cref="BreadcrumbItem"/>.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> that describes the event arguments.</param>
		private void OnLoaded(object sender, RoutedEventArgs e) {
			if (this.RemeasureOnLoad) {
				RemeasureOnLoad = false;
				InvalidateMeasure();
				UpdateLayout();
			}
		}

		/// <summary>
		/// Handles the command to select an item.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">An <see cref="ExecutedRoutedEventArgs"/> that describes the event arguments.</param>
		private static void OnSelectItem(object sender, ExecutedRoutedEventArgs e) {
			BreadcrumbItem breadcrumbItem = sender as BreadcrumbItem;
			if (breadcrumbItem != null) breadcrumbItem.OnSelectItem(e);
		}

		/// <summary>
		/// Called when the <see cref="TailIndex"/> property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value. </param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param> 
		private static void OnTailIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BreadcrumbItem breadcrumbItem = (d as BreadcrumbItem);
			if ((Int32)e.NewValue == -1)
				breadcrumbItem.IsTailItem = false;
			else breadcrumbItem.IsTailItem = true;
		}

		/// <summary>
		/// Clears bindings caused by the <see cref="Breadcrumb"/> hierarchy.
		/// </summary>
		internal void ClearInternalBindings() {
			BreadcrumbItem container = this;
			while (container != null) {
				container.IsMinimized = false;
				container.IsOverflowed = false;
				container.IsWidthConstrained = false;
				container.ConstrainedWidth = Double.NaN;
				container = container.ExpandedContainer;
			}
		}

		/// <summary>
		/// Informs the ancestor <see cref="Breadcrumb"/> of a change in selection.
		/// </summary>
		/// <param name="value">The new value.</param>
		private void UpdateParentSelection(Boolean value) {
			// Get the ancestor Breadcrumb
			Breadcrumb breadcrumb = this.ParentBreadcrumb;
			if (breadcrumb == null) return;
			if (breadcrumb.UpdatingSelection) return;
			// Tell him what happened
			breadcrumb.MaintainSelectionConsistency(this, value);
		}

		/// <summary>
		/// Called when the <see cref="ContainsSelection"/> property has changed.
		/// </summary>
		/// <param name="value">The new value.</param>
		internal void OnContainsSelectionChanged(Boolean value) {
			BreadcrumbItem parent = this.ParentBreadcrumbItem;
			while (parent != null) {
				parent.ContainsSelection = value;
				parent = parent.ParentBreadcrumbItem;
			}
		}

		/// <summary>
		/// Called when the <see cref="ExpandedItem"/> changes.
		/// </summary>
		private void OnExpandedItemChanged() {
			BreadcrumbItem value = BreadcrumbItem.AutoSetContents(this, this.ExpandedItem);
			this.SetValue(BreadcrumbItem.ExpandedContainerPropertyKey, value);
		}

		/// <summary>
		/// Updates the tail indexes of the items following the selected item.
		/// </summary>
		/// <param name="index">The number of items to keep after the selected item.</param>
		internal void UpdateMinimizedIndex(Int32 index) {
			BreadcrumbItem container = this;

			// Clear the tail index up to the selected item
			while (container != null) {
				container.ClearValue(TailIndexPropertyKey);
				if (container.IsSelected) break;
				container = container.ExpandedContainer;
			}

			// Update the tail after the selected item
			Int32 tailIndex = 0;
			while ((container != null) && (container.ExpandedContainer != null)) {
				if (index == 0) {
					// Remove the remaining items
					container.ExpandedItem = null;
					return;
				}
				index--;
				container = container.ExpandedContainer;
				container.TailIndex = tailIndex++;
			}
		}

		#region Public Properties

		/// <summary>
		/// Identifies the <see cref="ConstrainedWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ConstrainedWidthProperty = ConstrainedWidthPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ContainsSelection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContainsSelectionProperty = ContainsSelectionPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ExpandedContainer"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpandedContainerProperty = ExpandedContainerPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ExpandedItem"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpandedItemProperty = ExpandedItemPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="ImageSource"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(BreadcrumbItem), new FrameworkPropertyMetadata());
		
		/// <summary>
		/// Identifies the <see cref="IsMinimized"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMinimizedProperty = IsMinimizedPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="IsOverflowed"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsOverflowedProperty = IsOverflowedPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="IsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(Boolean), typeof(BreadcrumbItem), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsSelectedPropertyChanged));

		/// <summary>
		/// Identifies the <see cref="IsTailItem"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTailItemProperty = IsTailItemPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="IsWidthConstrained"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWidthConstrainedProperty = IsWidthConstrainedPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ItemMinimizedTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemMinimizedTemplateProperty = Breadcrumb.ItemMinimizedTemplateProperty.AddOwner(typeof(BreadcrumbItem));

		/// <summary>
		/// Identifies the <see cref="ItemMinimizedTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemMinimizedTemplateSelectorProperty = Breadcrumb.ItemMinimizedTemplateSelectorProperty.AddOwner(typeof(BreadcrumbItem));

		/// <summary>
		/// Identifies the <see cref="MenuHorizontalOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuHorizontalOffsetProperty = Breadcrumb.MenuHorizontalOffsetProperty.AddOwner(typeof(BreadcrumbItem));

		/// <summary>
		/// Identifies the <see cref="MenuItemContainerExpandedStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerExpandedStyleProperty = Breadcrumb.MenuItemContainerExpandedStyleProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemContainerExpandedStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerExpandedStyleSelectorProperty = Breadcrumb.MenuItemContainerExpandedStyleSelectorProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemContainerStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerStyleProperty = Breadcrumb.MenuItemContainerStyleProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemContainerStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerStyleSelectorProperty = Breadcrumb.MenuItemContainerStyleSelectorProperty.AddOwner(typeof(BreadcrumbItem));

		/// <summary>
		/// Identifies the <see cref="MenuItemExpandedTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemExpandedTemplateProperty = Breadcrumb.MenuItemExpandedTemplateProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemExpandedTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemExpandedTemplateSelectorProperty = Breadcrumb.MenuItemExpandedTemplateSelectorProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemTemplateProperty = Breadcrumb.MenuItemTemplateProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="MenuItemTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemTemplateSelectorProperty = Breadcrumb.MenuItemTemplateSelectorProperty.AddOwner(typeof(BreadcrumbItem));

		/// <summary>
		/// Identifies the <see cref="MenuVerticalOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuVerticalOffsetProperty = Breadcrumb.MenuVerticalOffsetProperty.AddOwner(typeof(BreadcrumbItem));
		
		/// <summary>
		/// Identifies the <see cref="PathEntry"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PathEntryProperty = DependencyProperty.Register("PathEntry", typeof(String), typeof(BreadcrumbItem), new FrameworkPropertyMetadata());
		
		/// <summary>
		/// Identifies the <see cref="TailIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TailIndexProperty = TailIndexPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Gets or sets the width to be displayed.
		/// </summary>
		/// <value>The width to be displayed.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Double ConstrainedWidth {
			get { return (Double)GetValue(ConstrainedWidthProperty); }
			internal set { SetValue(ConstrainedWidthPropertyKey, value); }
		}

		/// <summary>
		/// Gets whether any of the children of this container are selected.
		/// </summary>
		/// <value>Whether any of the children of this container are selected.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Boolean ContainsSelection {
			get { return (Boolean)GetValue(ContainsSelectionProperty); }
			internal set { SetValue(ContainsSelectionPropertyKey, value); }
		}

		/// <summary>
		/// Gets the container for the expanded item.
		/// </summary>
		/// <value>The container for the expanded item.</value>
		public BreadcrumbItem ExpandedContainer {
			get { return GetValue(ExpandedContainerProperty) as BreadcrumbItem; }
		}
		
		/// <summary>
		/// Gets the expanded item.
		/// </summary>
		/// <value>The expanded item.</value>
		public Object ExpandedItem {
			get { return GetValue(ExpandedItemProperty); }
			internal set { SetValue(ExpandedItemPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets the image source.
		/// </summary>
		/// <value>The image source.</value>
		public ImageSource ImageSource {
			get { return (ImageSource)GetValue(BreadcrumbItem.ImageSourceProperty); }
			set { SetValue(ImageSourceProperty, value); }
		}

		/// <summary>
		/// Gets whether the item is minimized.
		/// </summary>
		/// <value>Whether the item is minimized.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Boolean IsMinimized {
			get { return (Boolean)GetValue(IsMinimizedProperty); }
			internal set { SetValue(IsMinimizedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets whether this item is overflowed in its <see cref="ItemsControl"/>.
		/// </summary>
		/// <value>Whether this item is overflowed in its <see cref="ItemsControl"/>.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Boolean IsOverflowed {
			get { return (Boolean)GetValue(IsOverflowedProperty); }
			internal set { SetValue(IsOverflowedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets whether the item is selected.
		/// </summary>
		/// <value>Whether the item is selected.</value>
		public Boolean IsSelected {
			get { return (Boolean)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}

		/// <summary>
		/// Gets whether this item is the start of the minimized tail.
		/// </summary>
		/// <value>Whether this item is the start of the minimized tail.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Boolean IsTailItem {
			get { return (Boolean)GetValue(IsTailItemProperty); }
			private set { SetValue(IsTailItemPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets whether the width should be constrained by <see cref="ConstrainedWidth"/>.
		/// </summary>
		/// <value>Whether the width should be constrained by <see cref="ConstrainedWidth"/>.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Boolean IsWidthConstrained {
			get { return (Boolean)GetValue(IsWidthConstrainedProperty); }
			internal set { SetValue(IsWidthConstrainedPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets the data template to use to display minimized items.
		/// </summary>
		/// <value>The data template to use to display minimized items.</value>
		public DataTemplate ItemMinimizedTemplate {
			get { return (DataTemplate)GetValue(ItemMinimizedTemplateProperty); }
			set { SetValue(ItemMinimizedTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the template selector to use to determine data templates for minimized items.
		/// </summary>
		/// <value>The template selector to use to determine data templates for minimized items.</value>
		public DataTemplateSelector ItemMinimizedTemplateSelector {
			get { return (DataTemplateSelector)GetValue(ItemMinimizedTemplateSelectorProperty); }
			set { SetValue(ItemMinimizedTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the horizontal offset distance between any overflowed parent items and any item generated for <see cref="BreadcrumbItem.ExpandedItem"/>.
		/// </summary>
		/// <value>The horizontal offset distance between any overflowed parent items and any item generated for <see cref="BreadcrumbItem.ExpandedItem"/>.</value>
		public Double MenuHorizontalOffset {
			get { return (Double)GetValue(MenuHorizontalOffsetProperty); }
			set { SetValue(MenuHorizontalOffsetProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the style used when an item is generated from a <see cref="T:MenuItem"/> (which represents an expanded item.)
		/// </summary>
		/// <value>The style used when an item is generated from a <see cref="T:MenuItem"/> (which represents an expanded item.)</value>
		public Style MenuItemContainerExpandedStyle {
			get { return (Style)base.GetValue(MenuItemContainerExpandedStyleProperty); }
			set { base.SetValue(MenuItemContainerExpandedStyleProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> used to select a container style when an item is generated from a <see cref="T:MenuItem"/> (which represents an expanded item.)
		/// </summary>
		/// <value>The <see cref="StyleSelector"/> used to select a container style when an item is generated from a <see cref="T:MenuItem"/> (which represents an expanded item.)</value>
		public StyleSelector MenuItemContainerExpandedStyleSelector {
			get { return (StyleSelector)GetValue(MenuItemContainerExpandedStyleSelectorProperty); }
			set { SetValue(MenuItemContainerExpandedStyleSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the style used when an item is generated from a <see cref="T:MenuItem"/>.
		/// </summary>
		/// <value>The style used when an item is generated from a <see cref="T:MenuItem"/>.</value>
		public Style MenuItemContainerStyle {
			get { return (Style)base.GetValue(MenuItemContainerStyleProperty); }
			set { base.SetValue(MenuItemContainerStyleProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> used to select a container style when an item is generated from a <see cref="T:MenuItem"/>.
		/// </summary>
		/// <value>The <see cref="StyleSelector"/> used to select a container style when an item is generated from a <see cref="T:MenuItem"/>.</value>
		public StyleSelector MenuItemContainerStyleSelector {
			get { return (StyleSelector)GetValue(MenuItemContainerStyleSelectorProperty); }
			set { SetValue(MenuItemContainerStyleSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the data template used to display the expanded item in the menu.
		/// </summary>
		/// <value>The data template used to display the expanded item in the menu.</value>
		public DataTemplate MenuItemExpandedTemplate {
			get { return (DataTemplate)GetValue(MenuItemExpandedTemplateProperty); }
			set { SetValue(MenuItemExpandedTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the template selector used to determine data templates for expanded items.
		/// </summary>
		/// <value>The template selector used to determine data templates for expanded items.</value>
		public DataTemplateSelector MenuItemExpandedTemplateSelector {
			get { return (DataTemplateSelector)GetValue(MenuItemExpandedTemplateSelectorProperty); }
			set { SetValue(MenuItemExpandedTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the data template for <see cref="T:MenuItem"/> objects overflowing the <see cref="Breadcrumb"/> (which represent expanded items.)
		/// </summary>
		/// <value>The data template for <see cref="T:MenuItem"/> objects (which represent expanded items.)</value>
		public DataTemplate MenuItemTemplate {
			get { return (DataTemplate)GetValue(MenuItemTemplateProperty); }
			set { SetValue(MenuItemTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplateSelector"/> for <see cref="T:MenuItem"/> objects overflowing the <see cref="Breadcrumb"/> (which represent expanded items.)
		/// </summary>
		/// <value>The <see cref="DataTemplateSelector"/> for <see cref="T:MenuItem"/> objects (which represent expanded items.)</value>
		public DataTemplateSelector MenuItemTemplateSelector {
			get { return (DataTemplateSelector)GetValue(MenuItemTemplateSelectorProperty); }
			set { SetValue(MenuItemTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the vertical offset distance between any overflowed parent items and any item generated for <see cref="BreadcrumbItem.ExpandedItem"/>.
		/// </summary>
		/// <value>The vertical offset distance between any overflowed parent items and any item generated for <see cref="BreadcrumbItem.ExpandedItem"/>.</value>
		public Double MenuVerticalOffset {
			get { return (Double)GetValue(MenuVerticalOffsetProperty); }
			set { SetValue(MenuVerticalOffsetProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="String"/> that represents the full path or this item without including any of its parent items.
		/// </summary>
		/// <value>The <see cref="String"/> that represents the full path or this item without including any of its parent items.</value>
		[Localizability(LocalizationCategory.Title)]
		public String PathEntry {
			get { return (String)GetValue(PathEntryProperty); }
			set { SetValue(PathEntryProperty, value); }
		}

		/// <summary>
		/// Gets or sets the relative index of the item in the global tail.
		/// </summary>
		/// <value>The relative index of the item in the global tail.</value>
		/// <remarks>This property is for internal use only.</remarks>
		public Int32 TailIndex {
			get { return (Int32)GetValue(TailIndexProperty); }
			internal set { SetValue(TailIndexPropertyKey, value); }
		}

		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns the last selected container.
		/// </summary>
		/// <returns>The last selected container.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public BreadcrumbItem GetLastContainer() {
			BreadcrumbItem container = ExpandedContainer;
			if (container != null) return container.GetLastContainer();
			return this;
		}

		/// <summary>
		/// Returns the last selected item.
		/// </summary>
		/// <returns>The last selected item.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public Object GetLastItem() {
			BreadcrumbItem container = GetLastContainer();
			if (container != null) return container.Data;
			return null;
		}
		
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Calls <see cref="UIElement.Measure"/> for the child and returns the size it requires.
		/// </summary>
		/// <param name="constraint">The limits for the child's measured size.</param>
		/// <returns>A <see cref="Size"/> structure that specifies the child's desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			if (IsSelected && !IsInMeasureOverride) {
				if (!this.IsLoaded) {
					RemeasureOnLoad = true;
					return base.MeasureOverride(constraint);
				}
				Size sizeBase = new Size(23456, 23456);
				try {
					IsInMeasureOverride = true;
					// Measure is called to make sure the ExpandedItem is set
					Measure(sizeBase);
					Size size = DesiredSizeWithoutMargin;
					// Keep measure consistent as long as the max size doesn't change
					Measure(constraint);
					Size size2 = DesiredSizeWithoutMargin;
					if (size2.Width < size.Width) {
						// The entire tree was constrained, flag it
						IsWidthConstrained = true;
						// New constrained value will be passed in a second
						ConstrainedWidth = (Double.IsInfinity(constraint.Width) ? Double.NaN : constraint.Width);
						UpdateLayout();
						AutoSizeInternal(constraint);
						size2 = DesiredSizeWithoutMargin;
					}
					return size2;
				}
				finally {
					IsInMeasureOverride = false;
				}
			}
			return base.MeasureOverride(constraint);
		}

		/// <summary>
		/// Raises the <see cref="NavigateButtonClick"/> event when a button was clicked in <see cref="TemplateParts.NavigateButtonPart"/>.
		/// </summary>
		/// <param name="e">A <see cref="ContextMenuItemRoutedEventArgs"/> that contains the event data.</param>
		protected internal virtual void OnNavigateButtonClick(ContextMenuItemRoutedEventArgs e) {
			RaiseEvent(e);
		}
		
		/// <summary>
		/// Raises the <see cref="Selected"/> routed event.
		/// </summary>
		protected virtual void OnSelected() {
			RaiseEvent(new RoutedEventArgs(BreadcrumbItem.SelectedEvent, this));
		}
		
		/// <summary>
		/// Called when the <see cref="Breadcrumb.SelectItem"/> command has been routed to this class.
		/// </summary>
		/// <param name="e">An <see cref="ExecutedRoutedEventArgs"/> that describes the event arguments.</param>
		protected virtual void OnSelectItem(ExecutedRoutedEventArgs e) {
			if (e.Parameter == null) IsSelected = true;
			else {
				ExpandedItem = e.Parameter;
				BreadcrumbItem container = ExpandedContainer;
				if (container != null) container.IsSelected = true;
			}
		}
		
		/// <summary>
		/// Raises the <see cref="Unselected"/> routed event.
		/// </summary>
		protected virtual void OnUnselected() {
			RaiseEvent(new RoutedEventArgs(BreadcrumbItem.UnselectedEvent, this));
		}
		
		/// <summary>
		/// Called when the visual parent for this <see cref="FrameworkElement"/> has changed.
		/// </summary>
		/// <param name="oldParent">The old visual parent for this <see cref="FrameworkElement"/>.</param>
		protected override void OnVisualParentChanged(DependencyObject oldParent) {
			if (VisualTreeHelper.GetParent(this) != null && IsSelected) UpdateParentSelection(true);
			base.OnVisualParentChanged(oldParent);
		}
		
		#endregion
		
		#region IBreadcrumbCommon Implementation
		
		Style IBreadcrumbCommon.ItemContainerStyle { 
			get { return ItemContainerStyle; }
			set { ItemContainerStyle = value; }
		}
		
		StyleSelector IBreadcrumbCommon.ItemContainerStyleSelector { 
			get { return ItemContainerStyleSelector; }
			set { ItemContainerStyleSelector = value; }
		}
		
		DataTemplate IBreadcrumbCommon.ItemTemplate {
			get { return ItemTemplate; }
			set { ItemTemplate = value; }
		}
		
		DataTemplateSelector IBreadcrumbCommon.ItemTemplateSelector {
			get { return ItemTemplateSelector; }
			set { ItemTemplateSelector = value; }
		}
		
		#endregion

		/// <summary>
		/// Specifies a set of bit flags.
		/// </summary>
		[Flags]
		private enum BitFlags {
			/// <summary>
			/// Whether this container was generated to wrap a data item.
			/// </summary>
			IsAutoGeneratedContainer = 0x00000001,

			/// <summary>
			/// Whether the control is currently executing <see cref="MeasureOverride"/>.
			/// </summary>
			IsInMeasureOverride = 0x00000002,

			/// <summary>
			/// Whether the style should change when the owner changes.
			/// </summary>
			IsStyleAutoSet = 0x00000004,

			/// <summary>
			/// Whether the <see cref="UIElement.Measure"/> method should be called again after load.
			/// </summary>
			RemeasureOnLoad = 0x00000008
		}
	}
}
