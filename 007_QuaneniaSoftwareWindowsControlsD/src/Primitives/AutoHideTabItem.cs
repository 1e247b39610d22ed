using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents the tab of an auto-hidden <see cref="ToolWindow"/> in an <see cref="AutoHideTabStrip"/>; clicking it opens or closes the window's flyout.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AutoHideTabItem : Button {

		/// <summary>
		/// Identifies the routed event raised when the tab is clicked to open or close the flyout of its window.
		/// </summary>
		internal static readonly RoutedEvent OpenEvent;

		private ToolWindow window;

		/// <summary>
		/// The <see cref="AutoHideTabItem"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static AutoHideTabItem() {
			AutoHideTabItem.OpenEvent = EventManager.RegisterRoutedEvent("Open", RoutingStrategy.Bubble, typeof(EventHandler<AutoHideTabItemEventArgs>), typeof(AutoHideTabItem));
		}

		/// <summary>
		/// Gets the tool window the tab stands for.
		/// </summary>
		/// <value>The auto-hidden <see cref="ToolWindow"/>.</value>
		public ToolWindow Window {
			get { return window; }
			internal set { window = value; }
		}

		/// <summary>
		/// Raises the click event and then asks the dock site to open or close the flyout of the window.
		/// </summary>
		protected override void OnClick() {
			base.OnClick();
			this.RaiseEvent(new AutoHideTabItemEventArgs(this, AutoHideTabItem.OpenEvent, this));
		}
	}
}
