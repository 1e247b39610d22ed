using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Navigation.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents the item header for a <see cref="NavigationBarItem"/>.
	/// </summary>
	public class NavigationBarHeader : ContentControl {

		#region Static Constructor

		/// <summary>
		/// Initializes the <see cref="NavigationBarHeader"/> class.
		/// </summary>
		static NavigationBarHeader() {
			IsTabStopProperty.OverrideMetadata(
				typeof(NavigationBarHeader),
				new FrameworkPropertyMetadata(false)
			);

			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(NavigationBarHeader),
				new FrameworkPropertyMetadata(typeof(NavigationBarHeader))
			);

			FocusableProperty.OverrideMetadata(
				typeof(NavigationBarHeader),
				new FrameworkPropertyMetadata(
					false
				)
			);

			SnapsToDevicePixelsProperty.OverrideMetadata(
				typeof(NavigationBarHeader),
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
			return new NavigationBarHeaderAutomationPeer(this);
		}
		
		#endregion
	}

}
