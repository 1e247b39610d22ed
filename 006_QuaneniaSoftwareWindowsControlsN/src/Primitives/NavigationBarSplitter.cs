using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Navigation.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents a splitter used to resize panes in a <see cref="NavigationBar"/>.
	/// </summary>
	public class NavigationBarSplitter : Thumb {

		#region Static Constructor

		/// <summary>
		/// Initializes the <see cref="NavigationBarSplitter"/> class.
		/// </summary>
		static NavigationBarSplitter() {

			IsTabStopProperty.OverrideMetadata(
				typeof(NavigationBarSplitter),
				new FrameworkPropertyMetadata(false)
			);

			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(NavigationBarSplitter),
				new FrameworkPropertyMetadata(typeof(NavigationBarSplitter))
			);

			FocusableProperty.OverrideMetadata(
				typeof(NavigationBarSplitter),
				new FrameworkPropertyMetadata(
					false
				)
			);

			SnapsToDevicePixelsProperty.OverrideMetadata(
				typeof(NavigationBarSplitter),
				new FrameworkPropertyMetadata(true)
			);

		}

		#endregion
		#region Methods

		/// <summary>
		/// Creates <see cref="System.Windows.Automation.Peers.AutomationPeer"/> for use by the automation infrastructure.
		/// </summary>
		/// <returns>An automation peer object for UI automation.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new NavigationBarSplitterAutomationPeer(this);
		}
		
		#endregion
	}

}
