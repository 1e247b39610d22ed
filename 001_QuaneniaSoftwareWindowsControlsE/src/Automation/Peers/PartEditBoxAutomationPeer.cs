using System;
using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="PartEditBox"/> types to UI Automation.
	/// </summary>
	public class PartEditBoxAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="PartEditBoxAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="PartEditBox"/> instance associated with this peer.</param>
		public PartEditBoxAutomationPeer(PartEditBox owner) : base(owner) {
		}

		/// <summary>
		/// Gets the control type of the owner.
		/// </summary>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}

		/// <summary>
		/// Gets the class name of the owner.
		/// </summary>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
	}
}
