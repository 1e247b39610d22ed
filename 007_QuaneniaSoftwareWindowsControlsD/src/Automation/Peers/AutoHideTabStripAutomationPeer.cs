using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Docking.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers
{
	/// <summary>
	/// Provides user interface (UI) automation support for the <see cref="AutoHideTabStrip"/> class.
	/// </summary>
	public class AutoHideTabStripAutomationPeer : FrameworkElementAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AutoHideTabStripAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">A <see cref="AutoHideTabStrip"/> to create the peer for.</param>
		public AutoHideTabStripAutomationPeer(AutoHideTabStrip owner) : base(owner) {
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Custom</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Custom;
		}

		/// <summary>
		/// Gets the class name for this peer.
		/// </summary>
		/// <returns>The class name.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets the collection of child elements of the <see cref="AutoHideTabStripAutomationPeer"/> that are represented by <see cref="AutomationPeer"/> elements.
		/// </summary>
		/// <returns>A list of child UI automation peer elements. This will always be <c>null</c>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether the UIElement that is associated with this <see cref="AutoHideTabStripAutomationPeer"/> is understood by the end user as interactive.
		/// </summary>
		/// <returns><c>false</c></returns>
		protected override bool IsControlElementCore() {
			return false;
		}
	}
}
