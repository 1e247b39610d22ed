using System.Windows.Automation.Peers;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a tab group that holds <see cref="DockingWindow"/> items and shows the selected one.
	/// </summary>
	public class DockingWindowContainer : TabControl {

		/// <summary>
		/// Gets the presenter of the selected window's content.
		/// </summary>
		/// <value>The <see cref="ContentPresenter"/> named PART_SelectedContentHost in the template, or <c>null</c> if there is none.</value>
		internal ContentPresenter SelectedContentHost {
			get { return this.GetTemplateChild("PART_SelectedContentHost") as ContentPresenter; }
		}

		/// <summary>
		/// Creates the UI automation peer of the container.
		/// </summary>
		/// <returns>A <see cref="DockingWindowContainerAutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new DockingWindowContainerAutomationPeer(this);
		}
	}
}
