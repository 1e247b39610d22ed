using System.ComponentModel;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Represents the strip that holds the <see cref="AutoHideTabItem"/> tabs of the auto-hidden windows at a side of a <see cref="DockSite"/>.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AutoHideTabStrip : ItemsControl {

		/// <summary>
		/// Creates the UI automation peer of the strip.
		/// </summary>
		/// <returns>An <see cref="AutoHideTabStripAutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new AutoHideTabStripAutomationPeer(this);
		}
	}
}
