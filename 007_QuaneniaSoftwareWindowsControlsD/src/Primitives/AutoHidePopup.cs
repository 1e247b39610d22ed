using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents the flyout that shows an auto-hidden window at one side of its area, with a splitter that resizes it.
	/// </summary>
	/// <remarks>
	/// The element fills the area it is given and arranges its child in a slot at the <see cref="Dock"/> side, followed by the splitter.
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AutoHidePopup : FrameworkElement {

		/// <summary>
		/// Identifies the <see cref="Dock"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DockProperty;
		/// <summary>
		/// Identifies the <see cref="MinimumSlot"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumSlotProperty;
		/// <summary>
		/// Identifies the <see cref="Slot"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SlotProperty;

		private UIElement child;
		private AutoHidePopupSplitter splitter;

		/// <summary>
		/// Initializes the <see cref="AutoHidePopup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static AutoHidePopup() {
			AutoHidePopup.DockProperty = DependencyProperty.Register("Dock", typeof(Dock), typeof(AutoHidePopup), new FrameworkPropertyMetadata(Dock.Left, FrameworkPropertyMetadataOptions.AffectsMeasure, new PropertyChangedCallback(AutoHidePopup.OnDockPropertyChanged)));
			AutoHidePopup.MinimumSlotProperty = DependencyProperty.Register("MinimumSlot", typeof(double), typeof(AutoHidePopup), new FrameworkPropertyMetadata(30.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
			AutoHidePopup.SlotProperty = DependencyProperty.Register("Slot", typeof(double), typeof(AutoHidePopup), new FrameworkPropertyMetadata(200.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AutoHidePopup"/> class.
		/// </summary>
		public AutoHidePopup() {
			this.UpdateSplitter();
		}

		/// <summary>
		/// Gets or sets the element shown in the flyout.
		/// </summary>
		/// <value>The element shown in the flyout.</value>
		public UIElement Child {
			get { return child; }
			set {
				if (child == value)
					return;
				if (child != null)
					this.RemoveVisualChild(child);
				child = value;
				if (child != null)
					this.AddVisualChild(child);
				this.InvalidateMeasure();
			}
		}

		/// <summary>
		/// Gets or sets the side of the area the flyout is shown at.
		/// </summary>
		/// <value>A <see cref="Dock"/> value.</value>
		public Dock Dock {
			get { return (Dock)this.GetValue(AutoHidePopup.DockProperty); }
			set { this.SetValue(AutoHidePopup.DockProperty, value); }
		}

		/// <summary>
		/// Gets or sets the smallest size the flyout may be given by its splitter.
		/// </summary>
		/// <value>The smallest size of the slot.</value>
		public double MinimumSlot {
			get { return (double)this.GetValue(AutoHidePopup.MinimumSlotProperty); }
			set { this.SetValue(AutoHidePopup.MinimumSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the size of the flyout, its width when shown at the left or right and its height otherwise.
		/// </summary>
		/// <value>The size of the slot.</value>
		public double Slot {
			get { return (double)this.GetValue(AutoHidePopup.SlotProperty); }
			set { this.SetValue(AutoHidePopup.SlotProperty, value); }
		}

		/// <summary>
		/// Gets the number of visual children.
		/// </summary>
		protected override int VisualChildrenCount {
			get { return (child != null ? 2 : 1); }
		}

		/// <summary>
		/// Arranges the child in the slot at the docked side, followed by the splitter.
		/// </summary>
		/// <param name="finalSize">The area the element is given.</param>
		/// <returns>The size used.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			double slot = Math.Max(0, this.Slot);
			Rect childRect;
			Rect splitterRect;
			switch (this.Dock) {
				case Dock.Top:
					childRect = new Rect(0, 0, finalSize.Width, slot);
					splitterRect = new Rect(0, slot, finalSize.Width, splitter.DesiredSize.Height);
					break;
				case Dock.Right:
					childRect = new Rect(finalSize.Width - slot, 0, slot, finalSize.Height);
					splitterRect = new Rect(childRect.X - splitter.DesiredSize.Width, 0, splitter.DesiredSize.Width, finalSize.Height);
					break;
				case Dock.Bottom:
					childRect = new Rect(0, finalSize.Height - slot, finalSize.Width, slot);
					splitterRect = new Rect(0, childRect.Y - splitter.DesiredSize.Height, finalSize.Width, splitter.DesiredSize.Height);
					break;
				default:
					childRect = new Rect(0, 0, slot, finalSize.Height);
					splitterRect = new Rect(slot, 0, splitter.DesiredSize.Width, finalSize.Height);
					break;
			}
			if (child != null)
				child.Arrange(childRect);
			splitter.Arrange(splitterRect);
			return finalSize;
		}

		/// <summary>
		/// Returns the visual child at the specified index.
		/// </summary>
		/// <param name="index">The index of the child.</param>
		/// <returns>The child, the splitter coming last.</returns>
		protected override Visual GetVisualChild(int index) {
			if ((child != null) && (index == 0))
				return child;
			return splitter;
		}

		/// <summary>
		/// Measures the child for the slot and the splitter.
		/// </summary>
		/// <param name="availableSize">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size availableSize) {
			bool isHorizontal = (this.Dock == Dock.Left) || (this.Dock == Dock.Right);
			double slot = Math.Max(0, this.Slot);
			splitter.Measure(availableSize);
			if (child != null)
				child.Measure(isHorizontal ? new Size(slot, availableSize.Height) : new Size(availableSize.Width, slot));
			return (isHorizontal ? new Size(slot + splitter.DesiredSize.Width, 0) : new Size(0, slot + splitter.DesiredSize.Height));
		}

		/// <summary>
		/// Occurs when the <see cref="Dock"/> property has changed.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnDockPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			((AutoHidePopup)source).UpdateSplitter();
		}

		/// <summary>
		/// Creates the splitter that suits the docked side, replacing the current one.
		/// </summary>
		private void UpdateSplitter() {
			Dock dock = this.Dock;
			if (splitter != null)
				this.RemoveVisualChild(splitter);
			splitter = new AutoHidePopupSplitter((dock == Dock.Left) || (dock == Dock.Right) ? Orientation.Horizontal : Orientation.Vertical);
			splitter.Dock = dock;
			this.AddVisualChild(splitter);
		}
	}
}
