using QuaneniaSoftware.Windows.Controls.Docking.Primitives;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a dockable rafting host.
	/// </summary>
	public class RaftingHost : DockHost {

		/// <summary>
		/// Occurs when the parent rafting window is activated.
		/// </summary>
		[Description("Occurs when the parent rafting window is activated.")]
		public event EventHandler Activated;

		private static readonly DependencyPropertyKey raftingWindowPropertyKey;
		internal static readonly DependencyProperty RaftingWindowProperty;

		private Point? location = null;

		/// <summary>
		/// The <see cref="RaftingHost"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static RaftingHost() {
			RaftingHost.raftingWindowPropertyKey = DependencyProperty.RegisterAttachedReadOnly("RaftingWindow", typeof(IRaftingWindow), typeof(RaftingHost), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(RaftingHost.OnRaftingWindowPropertyChanged)));
			RaftingHost.RaftingWindowProperty = RaftingHost.raftingWindowPropertyKey.DependencyProperty;
			DockHost.AllowOuterDockGuidesProperty.OverrideMetadata(typeof(RaftingHost), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RaftingHost"/> class.
		/// </summary>
		public RaftingHost() {
			DockingWindow.SetHasWindow(this, true);
			DockingWindow.SetState(this, DockingWindowState.Undocked);
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="RaftingHost"/> can be docked.
		/// </summary>
		/// <value>
		/// <c>true</c> if this <see cref="RaftingHost"/> can be docked; otherwise, <c>false</c>.
		/// </value>
		internal bool CanDock {
			get {
				List<DependencyObject> toolWindows = DockSite.GetChildren(this, delegate(DependencyObject obj) { return obj is ToolWindow; }, true);
				bool canDock = toolWindows.Count > 0;
				foreach (ToolWindow toolWindow in toolWindows)
					canDock &= toolWindow.CanDockLeftResolved | toolWindow.CanDockTopResolved | toolWindow.CanDockRightResolved | toolWindow.CanDockBottomResolved;
				return canDock;
			}
		}

		/// <summary>
		/// Occurs when the parent rafting window is activated.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event arguments.</param>
		private void OnRaftingWindowActivatedInternal(Object sender, EventArgs e) {
			this.Location = this.RaftingWindow.Location;
			this.UpdateToolWindows();
			if (this.Activated != null) this.Activated(this, e);
		}

		/// <summary>
		/// Occurs when the value of the <see cref="RaftingHost.RaftingWindowProperty"/> attached property is changed.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnRaftingWindowPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			RaftingHost raftingHost = source as RaftingHost;
			if (raftingHost != null) raftingHost.OnRaftingWindowPropertyChanged(e.OldValue as IRaftingWindow, e.NewValue as IRaftingWindow);
		}

		/// <summary>
		/// Occurs when the value of the <see cref="RaftingHost.RaftingWindowProperty"/> attached property is changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		private void OnRaftingWindowPropertyChanged(IRaftingWindow oldValue, IRaftingWindow newValue) {
			if (oldValue != null) {
				oldValue.Activated -= this.OnRaftingWindowActivatedInternal;
				oldValue.LocationChanged -= this.OnRaftingWindowLocationChangedInternal;
			}
			if (newValue != null) {
				newValue.Activated += this.OnRaftingWindowActivatedInternal;
				newValue.LocationChanged += this.OnRaftingWindowLocationChangedInternal;
			}
		}

		/// <summary>
		/// Occurs when the rafting window location has changed.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event arguments.</param>
		private void OnRaftingWindowLocationChangedInternal(Object sender, EventArgs e) {
			this.Location = this.RaftingWindow.Location;
			this.UpdateToolWindows();
		}

		/// <summary>
		/// Gets the rafting window.
		/// </summary>
		internal IRaftingWindow RaftingWindow {
			get { return RaftingHost.GetRaftingWindow(this); }
		}

		/// <summary>
		/// Gets the rafting window for the specified object.
		/// </summary>
		/// <param name="obj">The dependency object to process.</param>
		/// <returns>
		/// The <see cref="Primitives.IRaftingWindow"/> that is going to act as the raftable rafting host for the specified dependency object.
		/// </returns>
		internal static IRaftingWindow GetRaftingWindow(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (IRaftingWindow)obj.GetValue(RaftingHost.RaftingWindowProperty);
		}

		/// <summary>
		/// Sets the rafting window attached property for a specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		internal static void SetRaftingWindow(DependencyObject obj, IRaftingWindow value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(RaftingHost.raftingWindowPropertyKey, value);
		}

		/// <summary>
		/// Updates the tool windows.
		/// </summary>
		private void UpdateToolWindows() {
			foreach (ToolWindow control in DockSite.GetChildren(this, delegate(DependencyObject obj) { return obj is ToolWindow; }, true))
				control.RaftingLocation = this.Location;
		}

		/// <summary>
		/// Gets the rafting host for a specified object.
		/// </summary>
		/// <param name="obj">The dependency object to process.</param>
		/// <returns>
		/// The <see cref="RaftingHost"/> that is going to act as the host of the specified dependency object.
		/// </returns>
		public static RaftingHost GetRaftingHost(DependencyObject obj) {
			return DockHost.GetDockHost(obj) as RaftingHost;
		}

		/// <summary>
		/// Gets the rafting window location.
		/// </summary>
		public Point? Location {
			get { return location; }
			internal set { location = value; }
		}

	}

}
