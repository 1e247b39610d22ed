using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Navigation.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Automation.Peers {
	/// <summary>
	/// Provides user interface (UI) automation support for the <see cref="NavigationBarSplitter"/> class.
	/// </summary>
	public class NavigationBarSplitterAutomationPeer : ThumbAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationBarSplitterAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">A <see cref="NavigationBarSplitter"/> to create the peer for.</param>
		public NavigationBarSplitterAutomationPeer(NavigationBarSplitter owner) : base(owner) {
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
