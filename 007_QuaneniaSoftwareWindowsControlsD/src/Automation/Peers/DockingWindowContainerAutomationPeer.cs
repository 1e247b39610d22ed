using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers
{
	/// <summary>
	/// Provides user interface (UI) automation support for the <see cref="DockingWindowContainer"/> class.
	/// </summary>
	public class DockingWindowContainerAutomationPeer : SelectorAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DockingWindowContainerAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">A <see cref="DockingWindowContainer"/> to create the peer for.</param>
		public DockingWindowContainerAutomationPeer(DockingWindowContainer owner) : base(owner) {
		}

		/// <summary>
		/// Creates the peer of a window in the container.
		/// </summary>
		/// <param name="item">The window.</param>
		/// <returns>A <see cref="DockingWindowAutomationPeer"/>.</returns>
		protected override ItemAutomationPeer CreateItemAutomationPeer(object item) {
			return new DockingWindowAutomationPeer(item, this);
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Tab</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Tab;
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
