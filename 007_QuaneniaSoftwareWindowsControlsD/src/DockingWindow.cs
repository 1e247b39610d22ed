using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Provides the base class for the windows a <see cref="DockSite"/> holds.
	/// </summary>
	public abstract class DockingWindow : TabItem, IUniqueIdContentControl {

		/// <summary>
		/// Identifies the HasWindow attached dependency property.
		/// </summary>
		public static readonly DependencyProperty HasWindowProperty;
		/// <summary>
		/// Identifies the State attached dependency property.
		/// </summary>
		public static readonly DependencyProperty StateProperty;

		/// <summary>
		/// The <see cref="DockingWindow"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static DockingWindow() {
			DockingWindow.HasWindowProperty = DependencyProperty.RegisterAttached("HasWindow", typeof(bool), typeof(DockingWindow), new FrameworkPropertyMetadata(false));
			DockingWindow.StateProperty = DependencyProperty.RegisterAttached("State", typeof(DockingWindowState), typeof(DockingWindow), new FrameworkPropertyMetadata(DockingWindowState.Docked));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DockingWindow"/> class.
		/// </summary>
		protected DockingWindow() {
			this.UniqueId = Guid.NewGuid();
		}

		/// <summary>
		/// Selects the window in its container, or opens its flyout if it is auto-hidden, and moves the keyboard focus into it.
		/// </summary>
		public void Activate() {
			DockSite dockSite = DockSite.GetDockSite(this);
			if (dockSite != null)
				dockSite.OpenAutoHidePopup(this);
			this.IsSelected = true;
			UIElement content = this.Content as UIElement;
			if ((content == null) || !content.Focus())
				this.Focus();
		}

		/// <summary>
		/// Sets whether the specified object is or hosts a window.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		public static void SetHasWindow(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(DockingWindow.HasWindowProperty, value);
		}

		/// <summary>
		/// Gets the state of the specified window or host.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>A <see cref="DockingWindowState"/> value.</returns>
		public static DockingWindowState GetState(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (DockingWindowState)obj.GetValue(DockingWindow.StateProperty);
		}

		/// <summary>
		/// Sets the state of the specified window or host.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		public static void SetState(DependencyObject obj, DockingWindowState value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(DockingWindow.StateProperty, value);
		}

		/// <summary>
		/// Gets the unique identifier of the window.
		/// </summary>
		/// <value>The unique identifier of the window.</value>
		public Guid UniqueId {
			get { return (Guid)this.GetValue(DockSite.UniqueIdProperty); }
			internal set { this.SetValue(DockSite.UniqueIdPropertyKey, value); }
		}

	}
}
