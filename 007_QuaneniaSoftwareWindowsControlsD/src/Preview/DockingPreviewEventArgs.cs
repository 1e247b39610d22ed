using System;
using System.ComponentModel;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Provides information that describes where a tool window is being dragged during preview.
	/// </summary>
	public class DockingPreviewEventArgs : CancelEventArgs
	{
		private MouseEventArgs mouseEventArgs;

		/// <summary>
		/// Initializes a new instance of the DockingPreviewEventArgs class.
		/// </summary>
		/// <param name="cancel">Specifies whether the event should be canceled.</param>
		public DockingPreviewEventArgs(bool cancel) : this(null, cancel) {
		}

		/// <summary>
		/// Initializes a new instance of the DockingPreviewEventArgs class.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
		/// <param name="cancel">Specifies whether the event should be canceled.</param>
		public DockingPreviewEventArgs(MouseEventArgs e, bool cancel) : base(cancel) {
			this.mouseEventArgs = e ?? new MouseEventArgs(Mouse.PrimaryDevice, Environment.TickCount, Stylus.CurrentStylusDevice);
		}

		/// <summary>
		/// Gets the mouse event arguments.
		/// </summary>
		/// <value>The mouse event arguments.</value>
		public MouseEventArgs MouseEventArgs {
			get { return this.mouseEventArgs; }
		}
	}
}
