using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Docking.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a window that shows its content and that the user moves and resizes by dragging the thumbs of its template.
	/// </summary>
	/// <remarks>
	/// The thumb named PART_Move moves the window; the thumbs named PART_ followed by a <see cref="ResizeOperation"/> name,
	/// such as PART_SizeSE, resize it. The window is placed on its <see cref="Canvas"/> through its templated parent, or itself if it has none.
	/// </remarks>
	public class WindowControl : ContentControl {

		/// <summary>
		/// Identifies the DragMoved routed event, raised after the window has been moved by dragging.
		/// </summary>
		public static readonly RoutedEvent DragMovedEvent;
		/// <summary>
		/// Identifies the DragMoving routed event, raised before the window is moved by dragging; a handler may cancel the move.
		/// </summary>
		public static readonly RoutedEvent DragMovingEvent;
		/// <summary>
		/// Identifies the <see cref="Left"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LeftProperty;
		/// <summary>
		/// Identifies the <see cref="Title"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty;
		/// <summary>
		/// Identifies the <see cref="Top"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TopProperty;

		/// <summary>
		/// The <see cref="WindowControl"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static WindowControl() {
			WindowControl.DragMovedEvent = EventManager.RegisterRoutedEvent("DragMoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WindowControl));
			WindowControl.DragMovingEvent = EventManager.RegisterRoutedEvent("DragMoving", RoutingStrategy.Bubble, typeof(EventHandler<CancelRoutedEventArgs>), typeof(WindowControl));
			WindowControl.LeftProperty = DependencyProperty.Register("Left", typeof(double), typeof(WindowControl), new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(WindowControl.OnLocationPropertyChanged)));
			WindowControl.TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WindowControl), new FrameworkPropertyMetadata(null));
			WindowControl.TopProperty = DependencyProperty.Register("Top", typeof(double), typeof(WindowControl), new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(WindowControl.OnLocationPropertyChanged)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WindowControl"/> class.
		/// </summary>
		public WindowControl() {
			this.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(this.OnThumbDragDelta));
			this.AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler(this.OnThumbDragCompleted));
		}

		/// <summary>
		/// Gets or sets the position of the left edge of the window on its canvas.
		/// </summary>
		/// <value>The position of the left edge.</value>
		public double Left {
			get { return (double)this.GetValue(WindowControl.LeftProperty); }
			set { this.SetValue(WindowControl.LeftProperty, value); }
		}

		/// <summary>
		/// Gets or sets the title of the window.
		/// </summary>
		/// <value>The title of the window.</value>
		public string Title {
			get { return (string)this.GetValue(WindowControl.TitleProperty); }
			set { this.SetValue(WindowControl.TitleProperty, value); }
		}

		/// <summary>
		/// Gets or sets the position of the top edge of the window on its canvas.
		/// </summary>
		/// <value>The position of the top edge.</value>
		public double Top {
			get { return (double)this.GetValue(WindowControl.TopProperty); }
			set { this.SetValue(WindowControl.TopProperty, value); }
		}

		/// <summary>
		/// Called when the window has been moved by dragging.
		/// </summary>
		/// <param name="e">The <see cref="RoutedEventArgs"/> with event data.</param>
		protected virtual void OnDragMoved(RoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called before the window is moved by dragging.
		/// </summary>
		/// <param name="e">The <see cref="CancelRoutedEventArgs"/> with event data.</param>
		protected virtual void OnDragMoving(CancelRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Places the window on its canvas when its location has changed.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnLocationPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			WindowControl control = (WindowControl)source;
			UIElement placed = (control.TemplatedParent as UIElement) ?? control;
			placed.SetValue(e.Property == WindowControl.LeftProperty ? Canvas.LeftProperty : Canvas.TopProperty, e.NewValue);
		}

		/// <summary>
		/// Calls <see cref="OnDragMoved"/> when a move by dragging has finished.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnThumbDragCompleted(object sender, DragCompletedEventArgs e) {
			FrameworkElement thumb = e.OriginalSource as FrameworkElement;
			if ((thumb != null) && (thumb.Name == "PART_Move") && !e.Canceled)
				this.OnDragMoved(new RoutedEventArgs(WindowControl.DragMovedEvent, this));
		}

		/// <summary>
		/// Moves or resizes the window by the change of a drag.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnThumbDragDelta(object sender, DragDeltaEventArgs e) {
			FrameworkElement thumb = e.OriginalSource as FrameworkElement;
			ResizeOperation resizeOperation;
			if ((thumb == null) || !thumb.Name.StartsWith("PART_", StringComparison.Ordinal) || !Enum.TryParse(thumb.Name.Substring(5), out resizeOperation))
				return;
			e.Handled = true;

			if (resizeOperation == ResizeOperation.Move) {
				CancelRoutedEventArgs movingArgs = new CancelRoutedEventArgs(WindowControl.DragMovingEvent, this);
				this.OnDragMoving(movingArgs);
				if (movingArgs.Cancel)
					return;
			}

			// The thumbs move with the window, so each change is measured from the last one
			Rect bounds = new Rect(this.Left, this.Top, this.ActualWidth, this.ActualHeight);
			double left = bounds.Left;
			double top = bounds.Top;
			double right = bounds.Right;
			double bottom = bounds.Bottom;
			switch (resizeOperation) {
				case ResizeOperation.Move:
					bounds.Offset(e.HorizontalChange, e.VerticalChange);
					break;
				default:
					string name = resizeOperation.ToString();
					if (name.EndsWith("E", StringComparison.Ordinal))
						right = Math.Max(left + this.MinWidth, right + e.HorizontalChange);
					else if (name.EndsWith("W", StringComparison.Ordinal))
						left = Math.Min(right - this.MinWidth, left + e.HorizontalChange);
					if (name.StartsWith("SizeS", StringComparison.Ordinal))
						bottom = Math.Max(top + this.MinHeight, bottom + e.VerticalChange);
					else if (name.StartsWith("SizeN", StringComparison.Ordinal))
						top = Math.Min(bottom - this.MinHeight, top + e.VerticalChange);
					bounds = new Rect(left, top, right - left, bottom - top);
					break;
			}

			bounds = this.UpdateBounds(bounds, resizeOperation);
			this.Left = bounds.Left;
			this.Top = bounds.Top;
			if (resizeOperation != ResizeOperation.Move) {
				this.Width = bounds.Width;
				this.Height = bounds.Height;
			}
		}

		/// <summary>
		/// Requests the bounds be updated after a resize operation is performed.
		/// </summary>
		/// <param name="bounds">The bounds to update.</param>
		/// <param name="resizeOperation">The resize operation to perform.</param>
		/// <returns>The updated bounds; the given bounds unless a derived class adjusts them.</returns>
		internal virtual Rect UpdateBounds(Rect bounds, ResizeOperation resizeOperation) {
			return bounds;
		}
	}
}
