using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents a thumb that is dragged along one axis to resize the element it belongs to.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class Splitter : Thumb {

		private SplitterContext context;
		private double delta;
		private readonly Orientation movement;

		/// <summary>
		/// Initializes a new instance of the <see cref="Splitter"/> class.
		/// </summary>
		/// <param name="movement">Whether the thumb moves horizontally or vertically.</param>
		public Splitter(Orientation movement) {
			this.movement = movement;
			this.Cursor = (movement == Orientation.Horizontal ? Cursors.SizeWE : Cursors.SizeNS);
			this.DragStarted += new DragStartedEventHandler(this.OnDragStartedInternal);
			this.DragDelta += new DragDeltaEventHandler(this.OnDragDeltaInternal);
			this.DragCompleted += new DragCompletedEventHandler(this.OnDragCompletedInternal);
		}

		/// <summary>
		/// Gets the bounds of the current drag, or <c>null</c> when no drag is in progress.
		/// </summary>
		internal SplitterContext Context {
			get { return context; }
		}

		/// <summary>
		/// Gets the distance the splitter has been dragged, kept within the bounds of the <see cref="Context"/>.
		/// </summary>
		/// <value>The distance dragged; negative toward the left or top.</value>
		public double Delta {
			get { return delta; }
		}

		/// <summary>
		/// Gets whether the splitter moves horizontally.
		/// </summary>
		/// <value><c>true</c> if the splitter moves horizontally; otherwise, <c>false</c>.</value>
		public bool IsHorizontal {
			get { return movement == Orientation.Horizontal; }
		}

		/// <summary>
		/// Gets the thickness of the splitter along its axis of movement.
		/// </summary>
		/// <value>The thickness of the splitter.</value>
		public double SplitterSize {
			get { return (this.IsHorizontal ? this.ActualWidth : this.ActualHeight); }
		}

		/// <summary>
		/// Called when dragging has finished.
		/// </summary>
		/// <param name="e">The source drag event.</param>
		protected virtual void OnDragCompleted(DragCompletedEventArgs e) {
			context = null;
			delta = 0;
		}

		/// <summary>
		/// Called when dragging has begun.
		/// </summary>
		/// <param name="e">The source drag event.</param>
		protected virtual void OnDragStarted(DragStartedEventArgs e) {
			context = new SplitterContext();
			delta = 0;
		}

		/// <summary>
		/// Forwards the drag completed event to <see cref="OnDragCompleted"/>.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnDragCompletedInternal(object sender, DragCompletedEventArgs e) {
			this.OnDragCompleted(e);
		}

		/// <summary>
		/// Updates the <see cref="Delta"/> within the bounds of the <see cref="Context"/>.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnDragDeltaInternal(object sender, DragDeltaEventArgs e) {
			if (context == null)
				return;

			// The splitter stays in place while dragged, so the change is measured from the start of the drag
			double change = (this.IsHorizontal ? e.HorizontalChange : e.VerticalChange);
			delta = Math.Max(-context.Minimum, Math.Min(context.Maximum, change));
		}

		/// <summary>
		/// Forwards the drag started event to <see cref="OnDragStarted"/>.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnDragStartedInternal(object sender, DragStartedEventArgs e) {
			this.OnDragStarted(e);
		}
	}
}
