using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Navigation.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Navigation
{
	/// <summary>
	/// Represents a control that displays the trail of selected <see cref="BreadcrumbItem"/> objects from its root item.
	/// </summary>
	[StyleTypedProperty(Property="ItemContainerStyle", StyleTargetType=typeof(BreadcrumbItem))]
	[StyleTypedProperty(Property="MenuItemContainerExpandedStyle", StyleTargetType=typeof(MenuItem))]
	[StyleTypedProperty(Property="MenuItemContainerStyle", StyleTargetType=typeof(MenuItem))]
	public class Breadcrumb : ItemsControl, IBreadcrumbCommon {

		/// <summary>
		/// Identifies the <see cref="OverflowButtonClick"/> routed event.
		/// </summary>
		public static readonly RoutedEvent OverflowButtonClickEvent = EventManager.RegisterRoutedEvent("OverflowButtonClickEvent", RoutingStrategy.Bubble, typeof(EventHandler<ContextMenuItemRoutedEventArgs>), typeof(Breadcrumb));

		/// <summary>
		/// Selects the command target, or expands the command parameter in it and selects that item.
		/// </summary>
		public static readonly RoutedCommand SelectItem = new RoutedCommand("SelectItem", typeof(Breadcrumb));

		// Read-only dependency property keys
		private static readonly DependencyPropertyKey RootContainerPropertyKey = DependencyProperty.RegisterReadOnly("RootContainer", typeof(BreadcrumbItem), typeof(Breadcrumb), new FrameworkPropertyMetadata());

		private Double lastMeasureWidth = Double.NaN;
		private BreadcrumbItem selectedContainer;

		/// <summary>
		/// Occurs when the overflow button is clicked.
		/// </summary>
		[Description("Occurs when the overflow button is clicked, allowing for customization of the ContextMenu it will display.")]
		public event EventHandler<ContextMenuItemRoutedEventArgs> OverflowButtonClick {
			add { AddHandler(OverflowButtonClickEvent, value); }
			remove { RemoveHandler(OverflowButtonClickEvent, value); }
		}

		static Breadcrumb() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Breadcrumb), new FrameworkPropertyMetadata(typeof(Breadcrumb)));
		}

		/// <summary>
		/// Gets or sets whether hovering another breadcrumb button while a menu is open moves the open menu to it.
		/// </summary>
		internal Boolean AutoOpenPopups { get; set; }

		/// <summary>
		/// Gets or sets whether <see cref="MaintainSelectionConsistency"/> is changing the selection.
		/// </summary>
		internal Boolean UpdatingSelection { get; set; }

		/// <summary>
		/// Makes the specified item the only selected item and expands the trail from the root down to it.
		/// </summary>
		/// <param name="item">The <see cref="BreadcrumbItem"/> whose selection changed.</param>
		/// <param name="value">Whether the item is now selected.</param>
		internal void MaintainSelectionConsistency(BreadcrumbItem item, Boolean value) {
			UpdatingSelection = true;
			try {
				if (value) {
					// Unselect the previously selected item
					BreadcrumbItem oldContainer = selectedContainer;
					if ((oldContainer != null) && !ReferenceEquals(oldContainer, item)) {
						oldContainer.IsSelected = false;
						oldContainer.OnContainsSelectionChanged(false);
					}
					selectedContainer = item;
					// Expand the trail from the root down to the item
					for (BreadcrumbItem child = item, parent = item.ParentBreadcrumbItem; parent != null; child = parent, parent = parent.ParentBreadcrumbItem)
						if (!ReferenceEquals(parent.ExpandedContainer, child)) parent.ExpandedItem = child.Data;
					item.OnContainsSelectionChanged(true);
					// Index the tail of items following the selected item
					BreadcrumbItem root = RootContainer;
					if (root != null) root.UpdateMinimizedIndex(Int32.MaxValue);
				}
				else if (ReferenceEquals(selectedContainer, item)) {
					selectedContainer = null;
					item.OnContainsSelectionChanged(false);
				}
			}
			finally {
				UpdatingSelection = false;
			}
			lastMeasureWidth = Double.NaN;
			InvalidateMeasure();
		}

		/// <summary>
		/// Moves the open menu of a breadcrumb button to another breadcrumb button that the mouse is over.
		/// </summary>
		/// <param name="button">The <see cref="BreadcrumbButtonBase"/> whose menu is open.</param>
		/// <param name="e">The <see cref="MouseEventArgs"/> of the mouse move over the open menu.</param>
		internal void OnPopupMenuMouseMove(BreadcrumbButtonBase button, MouseEventArgs e) {
			if (!AutoOpenPopups) return;
			DependencyObject element = InputHitTest(e.GetPosition(this)) as DependencyObject;
			BreadcrumbButtonBase hoveredButton = VisualTreeHelperExtended.GetCurrentOrAncestor(element, typeof(BreadcrumbButtonBase)) as BreadcrumbButtonBase;
			if ((hoveredButton == null) || ReferenceEquals(hoveredButton, button)) return;
			button.Close();
			hoveredButton.IsPopupOpen = true;
		}

		/// <summary>
		/// Invalidates the measure of the elements from the last container of the trail up to this control.
		/// </summary>
		private void InvalidateTrailMeasure() {
			DependencyObject element = RootContainer.GetLastContainer();
			while ((element != null) && !ReferenceEquals(element, this)) {
				UIElement uiElement = element as UIElement;
				if (uiElement != null) uiElement.InvalidateMeasure();
				element = VisualTreeHelper.GetParent(element);
			}
		}

		/// <summary>
		/// Measures the trail at its full width and returns whether it fits in the specified size.
		/// </summary>
		/// <param name="constraint">The available size.</param>
		/// <returns><see langword="true"/> if the trail fits; otherwise, <see langword="false"/>.</returns>
		private Boolean MeasureFits(Size constraint) {
			InvalidateTrailMeasure();
			return (base.MeasureOverride(new Size(Double.PositiveInfinity, constraint.Height)).Width <= constraint.Width);
		}

		/// <summary>
		/// Minimizes the root, then overflows containers from the root, then drops tail items until the trail fits.
		/// </summary>
		/// <param name="root">The root container.</param>
		/// <param name="constraint">The available size.</param>
		private void UpdateOverflow(BreadcrumbItem root, Size constraint) {
			root.ClearInternalBindings();
			if (MeasureFits(constraint)) return;

			// Show the root minimized
			root.IsMinimized = true;
			if (MeasureFits(constraint)) return;

			// Overflow the containers after the root into its menu, then the root into the overflow button's menu
			BreadcrumbItem container = root.ExpandedContainer;
			while ((container != null) && !container.IsSelected && (container.ExpandedContainer != null)) {
				container.IsOverflowed = true;
				if (MeasureFits(constraint)) return;
				container = container.ExpandedContainer;
			}
			if (!root.IsSelected && (root.ExpandedContainer != null)) {
				root.IsOverflowed = true;
				if (MeasureFits(constraint)) return;
			}

			// Drop the items following the selected item
			Int32 tailCount = 0;
			for (container = selectedContainer; (container != null) && (container.ExpandedContainer != null); container = container.ExpandedContainer)
				tailCount++;
			while (tailCount > 0) {
				root.UpdateMinimizedIndex(--tailCount);
				if (MeasureFits(constraint)) return;
			}
		}

		/// <summary>
		/// Updates the <see cref="RootContainer"/> to the container of the first item.
		/// </summary>
		private void UpdateRootContainer() {
			BreadcrumbItem oldRoot = RootContainer;
			BreadcrumbItem newRoot = (Items.Count > 0 ? BreadcrumbItem.AutoSetContents(this, Items[0]) : null);
			if (ReferenceEquals(oldRoot, newRoot)) return;
			if (oldRoot != null) oldRoot.ClearInternalBindings();
			SetValue(RootContainerPropertyKey, newRoot);
			lastMeasureWidth = Double.NaN;
		}

		#region Public Properties

		// The item and menu properties that the crumbs take with AddOwner are registered as attached, so that the crumbs inherit them

		/// <summary>
		/// Identifies the <see cref="ItemMinimizedTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemMinimizedTemplateProperty = DependencyProperty.RegisterAttached("ItemMinimizedTemplate", typeof(DataTemplate), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="ItemMinimizedTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemMinimizedTemplateSelectorProperty = DependencyProperty.RegisterAttached("ItemMinimizedTemplateSelector", typeof(DataTemplateSelector), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuHorizontalOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuHorizontalOffsetProperty = DependencyProperty.RegisterAttached("MenuHorizontalOffset", typeof(Double), typeof(Breadcrumb), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemContainerExpandedStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerExpandedStyleProperty = DependencyProperty.RegisterAttached("MenuItemContainerExpandedStyle", typeof(Style), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemContainerExpandedStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerExpandedStyleSelectorProperty = DependencyProperty.RegisterAttached("MenuItemContainerExpandedStyleSelector", typeof(StyleSelector), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemContainerStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerStyleProperty = DependencyProperty.RegisterAttached("MenuItemContainerStyle", typeof(Style), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemContainerStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemContainerStyleSelectorProperty = DependencyProperty.RegisterAttached("MenuItemContainerStyleSelector", typeof(StyleSelector), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemExpandedTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemExpandedTemplateProperty = DependencyProperty.RegisterAttached("MenuItemExpandedTemplate", typeof(DataTemplate), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemExpandedTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemExpandedTemplateSelectorProperty = DependencyProperty.RegisterAttached("MenuItemExpandedTemplateSelector", typeof(DataTemplateSelector), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemTemplateProperty = DependencyProperty.RegisterAttached("MenuItemTemplate", typeof(DataTemplate), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuItemTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuItemTemplateSelectorProperty = DependencyProperty.RegisterAttached("MenuItemTemplateSelector", typeof(DataTemplateSelector), typeof(Breadcrumb), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="MenuVerticalOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MenuVerticalOffsetProperty = DependencyProperty.RegisterAttached("MenuVerticalOffset", typeof(Double), typeof(Breadcrumb), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="RootContainer"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RootContainerProperty = RootContainerPropertyKey.DependencyProperty;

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
			get { return (Style)GetValue(MenuItemContainerExpandedStyleProperty); }
			set { SetValue(MenuItemContainerExpandedStyleProperty, value); }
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
			get { return (Style)GetValue(MenuItemContainerStyleProperty); }
			set { SetValue(MenuItemContainerStyleProperty, value); }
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
		/// Gets the container of the root item, the first item of the <see cref="Breadcrumb"/>.
		/// </summary>
		/// <value>The container of the root item.</value>
		public BreadcrumbItem RootContainer {
			get { return GetValue(RootContainerProperty) as BreadcrumbItem; }
		}

		/// <summary>
		/// Gets or sets the path of the selected item.
		/// </summary>
		/// <value>The <see cref="BreadcrumbItem.PathEntry"/> values from the root down to the selected item, separated by "\".</value>
		/// <remarks>Setting a path expands the trail down to the item it names and selects that item. The path is not case sensitive.</remarks>
		public String SelectedPath {
			get { return BreadcrumbItem.GetFullPath(selectedContainer); }
			set {
				IList items = BreadcrumbItem.GetRelativeBreadcrumbItems(RootContainer, value);
				if (items == null) return;
				for (Int32 i = 1; i < items.Count; i++)
					((BreadcrumbItem)items[i - 1]).ExpandedItem = items[i];
				((BreadcrumbItem)items[items.Count - 1]).IsSelected = true;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Updates the <see cref="RootContainer"/> when the items change.
		/// </summary>
		/// <param name="e">A <see cref="NotifyCollectionChangedEventArgs"/> that contains the event data.</param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e) {
			base.OnItemsChanged(e);
			UpdateRootContainer();
		}

		/// <summary>
		/// Measures the trail, minimizing and overflowing its items when it doesn't fit the available width.
		/// </summary>
		/// <param name="constraint">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			BreadcrumbItem root = RootContainer;
			if ((root != null) && (constraint.Width != lastMeasureWidth)) {
				lastMeasureWidth = constraint.Width;
				UpdateOverflow(root, constraint);
			}
			return base.MeasureOverride(constraint);
		}

		/// <summary>
		/// Raises the <see cref="OverflowButtonClick"/> event when the overflow button was clicked.
		/// </summary>
		/// <param name="e">A <see cref="ContextMenuItemRoutedEventArgs"/> that contains the event data.</param>
		protected internal virtual void OnOverflowButtonClick(ContextMenuItemRoutedEventArgs e) {
			RaiseEvent(e);
		}

		#endregion
	}
}
