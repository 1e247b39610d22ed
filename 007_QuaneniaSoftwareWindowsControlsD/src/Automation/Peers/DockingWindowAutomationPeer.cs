using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers
{
	/// <summary>
	/// Implements a UI Autiomation peer for a <see cref="DockingWindow"/> object.
	/// </summary>
	public class DockingWindowAutomationPeer : System.Windows.Automation.Peers.SelectorItemAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the DockingWindowAutomationPeer class.
		/// </summary>
		/// <param name="owner">A <see cref="DockingWindow"/> that is associated with this <see cref="DockingWindowAutomationPeer"/>.</param>
		/// <param name="dockingWindowContainerAutomationPeer">The <see cref="DockingWindowContainerAutomationPeer"/> that is associated with this <see cref="DockingWindowAutomationPeer"/>.</param>
		public DockingWindowAutomationPeer(object owner, DockingWindowContainerAutomationPeer dockingWindowContainerAutomationPeer) : base(owner, dockingWindowContainerAutomationPeer) {
		}

		/// <summary>
		/// Initializes a new instance of the DockingWindowAutomationPeer class.
		/// </summary>
		/// <param name="owner">A <see cref="DockingWindow"/> that is associated with this <see cref="DockingWindowAutomationPeer"/>.</param>
		/// <param name="standardMdiHostAutomationPeer">The <see cref="StandardMdiHostAutomationPeer"/> that is associated with this <see cref="DockingWindowAutomationPeer"/>.</param>
		public DockingWindowAutomationPeer(object owner, StandardMdiHostAutomationPeer standardMdiHostAutomationPeer) : base(owner, standardMdiHostAutomationPeer) {
		}

		/// <summary>
		/// Implements the base <see cref="AutomationPeer"/>> implementation.
		/// </summary>
		/// <returns>Pane</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}

		/// <summary>
		/// This method gets called by the base <see cref="AutomationPeer"/> for GetChildren.
		/// </summary>
		/// <returns>The collection of children.</returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			// Get the base children
			List<AutomationPeer> children = base.GetChildrenCore();

			// If this window is selected, add its content child elements
			DockingWindow dockingWindow = this.GetDockingWindow();
			if ((dockingWindow != null) && (dockingWindow.IsSelected)) {
				// Try to add the selected content host, since TextBox UI Automation isn't very helpful with additional context, such as row, column, etc.
				DockingWindowContainer dockingWindowContainer = this.ItemsControlAutomationPeer.Owner as DockingWindowContainer;
				ContentPresenter selectedContentHostPresenter = (dockingWindowContainer != null ? dockingWindowContainer.SelectedContentHost : null);
				if (selectedContentHostPresenter != null) {
					List<AutomationPeer> contentChildren = new FrameworkElementAutomationPeer(selectedContentHostPresenter).GetChildren();
					if (contentChildren != null) {
						// If there are no base children, just return the content children
						if (children == null)
							return contentChildren;

						children.AddRange(contentChildren);
					}
				}
			}

			// Return the children
			return children;
		}

		/// <summary>
		/// Gets the class name for this peer.
		/// </summary>
		/// <returns>The class name.</returns>
		protected override string GetClassNameCore() {
			DockingWindow dockingWindow = this.GetDockingWindow();
			return (dockingWindow != null ? dockingWindow.GetType().Name : "DockingWindow");
		}

		/// <summary>
		/// Gets the <see cref="DockingWindow"/> associated with the automation peer.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		protected DockingWindow GetDockingWindow() {
			ItemsControl itemsControl = (ItemsControl)this.ItemsControlAutomationPeer.Owner;
			if (itemsControl == null)
				return null;

			DockingWindow dockingWindow = itemsControl.ItemContainerGenerator.ContainerFromItem(this.Item) as DockingWindow;
			return dockingWindow ?? (this.Item as DockingWindow);
		}
	}
}
