using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
	/// <summary>
	/// Represents the standard MDI window control.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class StandardMdiWindowControl : WindowControl, IMagneticWindow {

		#region Static Members

		/// <summary>
		/// Initializes the <see cref="StandardMdiWindowControl" /> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static StandardMdiWindowControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(StandardMdiWindowControl), new FrameworkPropertyMetadata(typeof(StandardMdiWindowControl)));
		}
		#endregion

		#region Private Members

		/// <summary>
		/// Gets the docking window that owns the content.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// A <see cref="DockingWindow" /> representing the docking window that owns the content.
		/// </returns>
		private DockingWindow DockingWindow { get { return TemplatedParent as DockingWindow; } }

		/// <summary>
		/// Gets the <see cref="DockSite" /> the window relates to.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// A <see cref="DockSite" /> object representing the object the window relates to.
		/// </returns>
		private DockSite DockSite { get { return DockSite.GetDockSite(this); } }
		#endregion

		#region Protected Members

		/// <summary>
		/// Requests the bounds be updated after a resize operation is performed.
		/// </summary>
		/// <param name="bounds">The bounds to update.</param>
		/// <param name="resizeOperation">The resize operation to perform.</param>
		/// <returns>
		/// The updated bounds.
		/// </returns>
		internal override Rect UpdateBounds(Rect bounds, ResizeOperation resizeOperation) {
			if (DockSite == null)
				return bounds;

			if (resizeOperation == ResizeOperation.Move) {
				bounds = DockSite.GetMagneticRect(this, bounds);
				return bounds;
			}

			double left = bounds.Left;
			double right = bounds.Right;
			double top = bounds.Top;
			double bottom = bounds.Bottom;
			switch (resizeOperation) {
				case ResizeOperation.SizeE:
				case ResizeOperation.SizeNE:
				case ResizeOperation.SizeSE:
					right = (int)DockSite.GetMagneticValue(this, bounds, bounds.Right, Sides.Right);
					break;
				case ResizeOperation.SizeW:
				case ResizeOperation.SizeNW:
				case ResizeOperation.SizeSW:
					left = (int)DockSite.GetMagneticValue(this, bounds, bounds.Left, Sides.Left);
					break;
			}
			switch (resizeOperation) {
				case ResizeOperation.SizeNE:
				case ResizeOperation.SizeN:
				case ResizeOperation.SizeNW:
					top = (int)DockSite.GetMagneticValue(this, bounds, bounds.Top, Sides.Top);
					break;
				case ResizeOperation.SizeSE:
				case ResizeOperation.SizeS:
				case ResizeOperation.SizeSW:
					bottom = (int)DockSite.GetMagneticValue(this, bounds, bounds.Bottom, Sides.Bottom);
					break;
			}
			bounds = new Rect(left, top, right - left, bottom - top);
			return bounds;
		}

		/// <summary>
		/// Called when the control is dragged.
		/// </summary>
		/// <param name="e">The <see cref="RoutedEventArgs" /> with event data.</param>
		protected override void OnDragMoved(RoutedEventArgs e) {
			base.OnDragMoved(e);

			if (DockSite != null)
				DockSite.RaiseEvent(new RoutedEventArgs(DockSite.WindowDraggedEvent, DockingWindow));
		}

		/// <summary>
		/// Called when the control is being dragged.
		/// </summary>
		/// <param name="e">The <see cref="CancelRoutedEventArgs" /> with event data.</param>
		protected override void OnDragMoving(CancelRoutedEventArgs e) {
			base.OnDragMoving(e);

			if (DockSite != null)
				DockSite.RaiseEvent(new RoutedEventArgs(DockSite.WindowDraggingEvent, DockingWindow));
		}
		#endregion

		#region IMagneticWindow Members

		/// <summary>
		/// Returns a value indicating whether the magnetic window can snap to the specified window.
		/// </summary>
		/// <param name="window">The window to evaluate.</param>
		/// <returns>
		/// A value indicating whether the MDI window can snap to the specified window.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool IMagneticWindow.CanSnapTo(IMagneticWindow window) {
			return !(this == window);
		}
		/// <summary>
		/// Gets the location of the magnetic window.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// A <see cref="Point" /> representing the location of the magnetic window.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		Point IMagneticWindow.Location { get { return new Point(Left, Top); } }
		/// <summary>
		/// Gets the size of the magnetic window.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// A <see cref="Size" /> representing the size of the magnetic window.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		Size IMagneticWindow.Size { get { return new Size(ActualWidth, ActualHeight); } }
		#endregion

		#region Public Members
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() {
			return String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", GetType().Name, Title);
		}

		#endregion
	}
}
