using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Navigation.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Automation.Peers {
	/// <summary>
	/// Provides user interface (UI) automation support for the <see cref="NavigationBarHeader"/> class.
	/// </summary>
	public class NavigationBarHeaderAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationBarHeaderAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">A <see cref="NavigationBarHeader"/> to create the peer for.</param>
		public NavigationBarHeaderAutomationPeer(NavigationBarHeader owner) : base(owner) {
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Header</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Header;
		}

		/// <summary>
		/// Gets the class name for this peer.
		/// </summary>
		/// <returns>The class name.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

	}

}
