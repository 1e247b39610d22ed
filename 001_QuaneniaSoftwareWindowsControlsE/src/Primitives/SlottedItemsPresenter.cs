namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;

	/// <summary>
	/// Lays out the consolidated items of the <see cref="SlottedItemsControl"/> whose template holds it: the left slot's
	/// items from the left, the right slot's from the right, and the center slot's in the space between.
	/// </summary>
	public class SlottedItemsPresenter : Panel {

		private SlottedItemsControl owner;

		/// <summary>
		/// Gets the scroll viewer that hosts this presenter, if any.
		/// </summary>
		public ScrollViewer ScrollViewer {
			get {
				ScrollContentPresenter presenter = VisualTreeHelper.GetParent(this) as ScrollContentPresenter;
				return (presenter != null ? presenter.ScrollOwner : null);
			}
		}

		/// <summary>
		/// Connects to the templated parent when this presenter enters its template.
		/// </summary>
		protected override void OnVisualParentChanged(DependencyObject oldParent) {
			base.OnVisualParentChanged(oldParent);
			this.Connect();
		}

		/// <summary>
		/// Connects to the templated parent, whose items this presenter shows, if not already connected.
		/// </summary>
		internal void Connect() {
			SlottedItemsControl newOwner = this.TemplatedParent as SlottedItemsControl;
			if (newOwner == this.owner) return;

			if (this.owner != null) {
				((INotifyCollectionChanged)this.owner.ConsolidatedItems).CollectionChanged -= this.OnItemsChanged;
				if (this.owner.ItemsPresenter == this) this.owner.ItemsPresenter = null;
			}
			this.owner = newOwner;
			if (this.owner != null) {
				((INotifyCollectionChanged)this.owner.ConsolidatedItems).CollectionChanged += this.OnItemsChanged;
				this.owner.ItemsPresenter = this;
				this.ClipToBounds = this.owner.IsScrollable;
			}
			this.GenerateChildren();
		}

		/// <summary>
		/// Rebuilds the children from the owner's items; items that are not elements are shown by a content presenter.
		/// </summary>
		private void GenerateChildren() {
			this.Children.Clear();
			if (this.owner == null) return;

			foreach (object item in this.owner.ConsolidatedItems) {
				UIElement element = item as UIElement;
				if (element == null) element = new ContentPresenter { Content = item };
				else {
					// An element moves here from a presenter of an earlier template
					Panel oldPanel = VisualTreeHelper.GetParent(element) as Panel;
					if (oldPanel != null) oldPanel.Children.Remove(element);
				}
				this.Children.Add(element);
			}
		}

		/// <summary>
		/// Returns the visible children of the specified slot, in placement order.
		/// </summary>
		private List<UIElement> GetSlotChildren(ItemPlacementSlot slot) {
			return this.InternalChildren.Cast<UIElement>().Where(c => SlottedItemsControl.GetItemPlacementSlot(c) == slot).OrderBy(c => SlottedItemsControl.GetItemPlacementOrder(c)).ToList();
		}

		/// <summary>
		/// Measures the children and returns the width of the three slots side by side.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize) {
			Size childConstraint = new Size(double.PositiveInfinity, availableSize.Height);
			double width = 0, height = 0;
			foreach (UIElement child in this.InternalChildren) {
				child.Measure(childConstraint);
				width += child.DesiredSize.Width;
				height = Math.Max(height, child.DesiredSize.Height);
			}

			double verticalMargin = 0;
			if (this.owner != null) {
				foreach (Thickness margin in new[] { this.owner.LeftSlotMargin, this.owner.CenterSlotMargin, this.owner.RightSlotMargin }) {
					width += margin.Left + margin.Right;
					verticalMargin = Math.Max(verticalMargin, margin.Top + margin.Bottom);
				}
			}
			return new Size(width, height + verticalMargin);
		}

		/// <summary>
		/// Arranges the left slot from the left, the right slot from the right and the center slot between them.
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize) {
			Thickness leftMargin = (this.owner != null ? this.owner.LeftSlotMargin : new Thickness());
			Thickness centerMargin = (this.owner != null ? this.owner.CenterSlotMargin : new Thickness());
			Thickness rightMargin = (this.owner != null ? this.owner.RightSlotMargin : new Thickness());

			double left = leftMargin.Left;
			foreach (UIElement child in this.GetSlotChildren(ItemPlacementSlot.Left)) {
				child.Arrange(new Rect(left, leftMargin.Top, child.DesiredSize.Width, Math.Max(0, finalSize.Height - leftMargin.Top - leftMargin.Bottom)));
				left += child.DesiredSize.Width;
			}
			left += leftMargin.Right + centerMargin.Left;

			double right = finalSize.Width - rightMargin.Right;
			List<UIElement> rightChildren = this.GetSlotChildren(ItemPlacementSlot.Right);
			rightChildren.Reverse();
			foreach (UIElement child in rightChildren) {
				right -= child.DesiredSize.Width;
				child.Arrange(new Rect(right, rightMargin.Top, child.DesiredSize.Width, Math.Max(0, finalSize.Height - rightMargin.Top - rightMargin.Bottom)));
			}
			right -= rightMargin.Left + centerMargin.Right;

			// Center slot: stretch a single item, otherwise align the items as a group
			List<UIElement> centerChildren = this.GetSlotChildren(ItemPlacementSlot.Center);
			double available = Math.Max(0, right - left), needed = centerChildren.Sum(c => c.DesiredSize.Width);
			HorizontalAlignment alignment = (this.owner != null ? this.owner.CenterSlotHorizontalAlignment : HorizontalAlignment.Left);
			if (alignment == HorizontalAlignment.Center) left += Math.Max(0, (available - needed) / 2);
			else if (alignment == HorizontalAlignment.Right) left += Math.Max(0, available - needed);
			double centerHeight = Math.Max(0, finalSize.Height - centerMargin.Top - centerMargin.Bottom);
			foreach (UIElement child in centerChildren) {
				double width = (((alignment == HorizontalAlignment.Stretch) && (centerChildren.Count == 1)) ? available : child.DesiredSize.Width);
				child.Arrange(new Rect(left, centerMargin.Top, width, centerHeight));
				left += width;
			}
			return finalSize;
		}

		/// <summary>
		/// Rebuilds the children when the owner's items change.
		/// </summary>
		private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.GenerateChildren();
		}

		/// <summary>
		/// Creates the automation peer of this presenter.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new SlottedItemsPresenterAutomationPeer(this);
		}
	}
}
