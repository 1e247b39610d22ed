using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using QuaneniaSoftware.Windows.Controls.Docking.Preview;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents the floating window that holds a <see cref="RaftingHost"/> and the tool windows rafted in it; while the user moves it,
	/// it reports the move so that the dock site can show its dock guides.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class RaftingWindow : Window, IRaftingWindow, IPreviewWindow {

		private const int WM_ENTERSIZEMOVE = 0x0231;
		private const int WM_EXITSIZEMOVE = 0x0232;
		private const int WM_MOVING = 0x0216;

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
		/// Notifies listeners that the user has started to move the window.
		/// </summary>
		public event EventHandler<DockingPreviewEventArgs> EnterMove;

		/// <summary>
		/// Notifies listeners that the user has finished moving the window.
		/// </summary>
		public event EventHandler<DockingPreviewEventArgs> ExitMove;

		/// <summary>
		/// Notifies listeners that the user is moving the window.
		/// </summary>
		public event EventHandler<DockingPreviewEventArgs> Moving;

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
		/// Gets or sets whether the window is active; setting <c>true</c> activates it.
		/// </summary>
		bool IPreviewWindow.IsActive {
			get { return this.IsActive; }
			set {
				if (value)
					this.Activate();
			}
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
		/// Hooks the messages of the window's move loop once the window has a handle.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnSourceInitialized(EventArgs e) {
			base.OnSourceInitialized(e);
			HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(new HwndSourceHook(this.WndProc));
		}

		/// <summary>
		/// Places the window over a control, at the control's size.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="rootVisual">The root visual of the control, which is shown in the window.</param>
		public void SetupByControl(FrameworkElement control, FrameworkElement rootVisual) {
			// Screen points are in device pixels, while the window is placed in device-independent units
			Point location = control.PointToScreen(new Point());
			PresentationSource source = PresentationSource.FromVisual(control);
			if (source != null)
				location = source.CompositionTarget.TransformFromDevice.Transform(location);
			this.Setup(location, new Size(control.ActualWidth, control.ActualHeight));
		}

		/// <summary>
		/// Places the window over another window, at that window's size.
		/// </summary>
		/// <param name="window">The window.</param>
		/// <param name="rootVisual">The root visual of the window, which is shown in this window.</param>
		public void SetupByWindow(Window window, FrameworkElement rootVisual) {
			this.Setup(new Point(window.Left, window.Top), new Size(window.ActualWidth, window.ActualHeight));
		}

		/// <summary>
		/// Shows the window and lets the user move it while the left mouse button stays pressed.
		/// </summary>
		/// <returns><c>true</c> if the window was moved; <c>false</c> if the left mouse button was not pressed.</returns>
		public bool StartPreview() {
			this.Show();
			if (Mouse.LeftButton != MouseButtonState.Pressed)
				return false;
			this.DragMove();
			return true;
		}

		/// <summary>
		/// Raises <see cref="EnterMove"/>, <see cref="Moving"/> and <see cref="ExitMove"/> from the messages of the window's move loop.
		/// </summary>
		/// <param name="hwnd">The window handle.</param>
		/// <param name="msg">The message.</param>
		/// <param name="wParam">The first message parameter.</param>
		/// <param name="lParam">The second message parameter.</param>
		/// <param name="handled">Whether the message has been handled.</param>
		/// <returns>The result of the message, always zero.</returns>
		private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) {
			EventHandler<DockingPreviewEventArgs> handler = null;
			switch (msg) {
				case WM_ENTERSIZEMOVE:
					handler = this.EnterMove;
					break;
				case WM_MOVING:
					handler = this.Moving;
					break;
				case WM_EXITSIZEMOVE:
					handler = this.ExitMove;
					break;
			}
			if (handler != null)
				handler(this, new DockingPreviewEventArgs(false));
			return IntPtr.Zero;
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
