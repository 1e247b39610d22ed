using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers
{
	/// <summary>
	/// Provides user interface (UI) automation support for the <see cref="StandardMdiHost"/> class.
	/// </summary>
	public class StandardMdiHostAutomationPeer : SelectorAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StandardMdiHostAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">A <see cref="StandardMdiHost"/> to create the peer for.</param>
		public StandardMdiHostAutomationPeer(StandardMdiHost owner) : base(owner) {
		}

		/// <summary>
		/// Creates the peer of a window in the host.
		/// </summary>
		/// <param name="item">The window.</param>
		/// <returns>A <see cref="DockingWindowAutomationPeer"/>.</returns>
		protected override ItemAutomationPeer CreateItemAutomationPeer(object item) {
			return new DockingWindowAutomationPeer(item, this);
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Pane</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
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
