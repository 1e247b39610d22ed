namespace QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers {
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Input;
	
	/// <summary>
	/// Represents a ribbon control in the UI Automation tree.
	/// </summary>
	public class RibbonControlAutomationPeer : FrameworkElementAutomationPeer {
		
		/// <summary>
		/// Member variable to store control type.
		/// </summary>
		private AutomationControlType automationControlType;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="FrameworkElement"/> associated with this peer.</param>
		/// <param name="automationControlType">The type of the automation control.</param>
		public RibbonControlAutomationPeer(FrameworkElement owner, AutomationControlType automationControlType)
			: base(owner) {
			this.automationControlType = automationControlType;
		}
		
		/// <summary>
		/// Gets the type of automation control for this instance.
		/// </summary>
		/// <returns>The <see cref="AutomationControlType"/> given when this instance was created.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return this.automationControlType;
		}
		
		/// <summary>
		/// Gets the class name of the owner peer.
		/// </summary>
		/// <returns>The class name of the owner peer.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
		
		/// <summary>
		/// Gets the name for the element associated with this AutomationPeer: its own name, else its label, else the text of its command.
		/// </summary>
		/// <returns>The name for the element associated with this AutomationPeer.</returns>
		protected override string GetNameCore() {
			string nameCore = base.GetNameCore();
			ILabelProvider labelProvider = this.Owner as ILabelProvider;
			if ((string.IsNullOrEmpty(nameCore)) && (labelProvider != null) && (labelProvider.Label != null))
				return labelProvider.Label;
			
			RoutedUICommand command = ((this.Owner as ICommandSource) != null) ? ((ICommandSource)this.Owner).Command as RoutedUICommand : null;
			if ((string.IsNullOrEmpty(nameCore)) && (command != null) && (!string.IsNullOrEmpty(command.Text)))
				nameCore = command.Text;
			return nameCore;
		}
	}
}
