namespace QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers {
	using System;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using System.Windows.Controls;
	using System.Windows.Input;
	
	/// <summary>
	/// Represents a base class for a <see cref="ComboBoxBase"/> that refines the UI Automation peer for an advanced <see cref="ComboBox"/>-derived control.
	/// </summary>
	public class RibbonComboBoxBaseAutomationPeer : ComboBoxAutomationPeer, IValueProvider {

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonComboBoxBaseAutomationPeer "/> class.
		/// </summary>
		/// <param name="owner">The <see cref="ComboBoxBase"/> object associated with this peer.</param>
		public RibbonComboBoxBaseAutomationPeer(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase owner)
			: base(owner) {}
		
		#endregion
	
		/// <summary>
		/// Sets the text value of the owner control.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			#region Template-defined code block

			QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase o;
			if (!this.IsEnabled()) {
				#region Template-defined code block

				throw new ElementNotEnabledException();

				#endregion
			}

			o	= (QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase)this.Owner;
			if(!o.IsReadOnly)
				if (value != null) {
					o.SetText(value);
				} else {
					#region Template-defined code block

					throw new ArgumentNullException("value");

					#endregion
				}
			else {
				#region Template-defined code block

				throw new ElementNotEnabledException();

				#endregion
			}
			
			#endregion
		}

		/// <summary>
		/// Gets the AutomationIdentifier for the element associated with this AutomationPeer.
		/// </summary>
		/// <returns>The AutomationIdentifier for the element associated with this AutomationPeer.</returns>
		protected override string GetAutomationIdCore() {
			#region Template-defined code block

			string automationIdCore;
			RoutedCommand cmd;
			string cmdText;
			
			automationIdCore = base.GetAutomationIdCore();
			if (!string.IsNullOrEmpty(automationIdCore))
				return automationIdCore;

			cmd	= ((this.Owner as ICommandSource)?.Command as RoutedCommand);
			if (cmd != null) {
				cmdText	= cmd.Name;
				if (!(string.IsNullOrEmpty(cmdText)))
					return cmdText;
			}

			return string.Empty;

			#endregion
		}

		/// <summary>
		/// Gets the class name of the owner peer.
		/// </summary>
		/// <returns>The class name of the owner peer.</returns>
		protected override string GetClassNameCore() {
			#region Template-defined code block

			return this.Owner.GetType().Name;

			#endregion
		}
		
		/// <summary>
		/// Gets the name for the element associated with this AutomationPeer.
		/// </summary>
		/// <returns>The name for the element associated with this AutomationPeer.</returns>
		protected override string GetNameCore() {
			#region Template-defined code block

			string nameCore;
			RoutedUICommand cmd; 
			ILabelProvider o;
			
			nameCore	= base.GetNameCore();
			o	= this.Owner as ILabelProvider;
			if (string.IsNullOrEmpty(nameCore) && o != null)
				if (o.Label != null)
					return o.Label;

			cmd	= ((this.Owner as ICommandSource)?.Command as RoutedUICommand);
			if (cmd != null && !string.IsNullOrEmpty(cmd.Text))
				nameCore	= cmd.Text;

			return nameCore;

			#endregion
		}
	}
}
