using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents the floating window that holds a <see cref="RaftingHost"/> and the tool windows rafted in it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class RaftingWindow : Window, IRaftingWindow {

		private DockingWindowCloseReason closeReason = DockingWindowCloseReason.Other;
		private bool isClosing;

		/// <summary>
		/// Initializes a new instance of the <see cref="RaftingWindow"/> class.
		/// </summary>
		/// <param name="raftingHost">The rafting host the window holds.</param>
		public RaftingWindow(RaftingHost raftingHost) {
			this.WindowStyle = WindowStyle.ToolWindow;
			this.ShowInTaskbar = false;
			this.Content = raftingHost;
			RaftingHost.SetRaftingWindow(raftingHost, this);
		}

		/// <summary>
		/// Gets the reason the window was closed for.
		/// </summary>
		/// <value>A <see cref="DockingWindowCloseReason"/> value; <see cref="DockingWindowCloseReason.Other"/> when the user closed the window.</value>
		public DockingWindowCloseReason CloseReason {
			get { return closeReason; }
		}

		/// <summary>
		/// Gets the dock site associated with the window.
		/// </summary>
		public DockSite DockSite {
			get { return (this.RaftingHost != null ? this.RaftingHost.DockSite : null); }
		}

		/// <summary>
		/// Gets whether the window is currently closing.
		/// </summary>
		public bool IsClosing {
			get { return isClosing; }
		}

		/// <summary>
		/// Gets the location of the window on the screen.
		/// </summary>
		public Point Location {
			get { return new Point(this.Left, this.Top); }
		}

		/// <summary>
		/// Gets the rafting host the window holds.
		/// </summary>
		public RaftingHost RaftingHost {
			get { return this.Content as RaftingHost; }
		}

		/// <summary>
		/// Gets the container of the rafting host when it is its only content.
		/// </summary>
		public DockingWindowContainer SingleContainer {
			get { return (this.RaftingHost != null ? this.RaftingHost.Content as DockingWindowContainer : null); }
		}

		/// <summary>
		/// Closes the window for a given reason.
		/// </summary>
		/// <param name="closeReason">The close reason.</param>
		public void Close(DockingWindowCloseReason closeReason) {
			this.closeReason = closeReason;
			this.Close();
		}

		/// <summary>
		/// Marks the window as closing unless a handler cancels the close.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnClosing(CancelEventArgs e) {
			isClosing = true;
			base.OnClosing(e);
			isClosing = !e.Cancel;
		}

		/// <summary>
		/// Sizes the window and places it at a position, or centers it on its owner if no position is given.
		/// </summary>
		/// <param name="position">The position on the screen.</param>
		/// <param name="size">The size.</param>
		public void Setup(Point? position, Size size) {
			this.Width = size.Width;
			this.Height = size.Height;
			if (position.HasValue) {
				this.WindowStartupLocation = WindowStartupLocation.Manual;
				this.Left = position.Value.X;
				this.Top = position.Value.Y;
			}
			else
				this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}

		/// <summary>
		/// Moves the window into the work area of the screen.
		/// </summary>
		public void SnapToScreen() {
			Rect workArea = SystemParameters.WorkArea;
			this.Left = Math.Max(workArea.Left, Math.Min(this.Left, workArea.Right - this.ActualWidth));
			this.Top = Math.Max(workArea.Top, Math.Min(this.Top, workArea.Bottom - this.ActualHeight));
		}
	}
}
