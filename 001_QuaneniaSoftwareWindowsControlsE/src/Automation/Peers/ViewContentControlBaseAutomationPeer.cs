using System;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="ViewContentControlBase"/> types to UI Automation.
	/// </summary>
	public class ViewContentControlBaseAutomationPeer : FrameworkElementAutomationPeer {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewContentControlBaseAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="ViewContentControlBase"/> instance associated with this <see cref="ViewContentControlBaseAutomationPeer"/> instance.</param>
		public ViewContentControlBaseAutomationPeer(ViewContentControlBase owner) : base(owner) {
		}
		
		/// <summary>
		/// Gets the AutomationControlType for this <see cref="ViewContentControlBaseAutomationPeer"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="ViewContentControlBaseAutomationPeer"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}
		
		/// <summary>
		/// Gets the name for this <see cref="ViewContentControlBaseAutomationPeer"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="ViewContentControlBaseAutomationPeer"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

	}

}
