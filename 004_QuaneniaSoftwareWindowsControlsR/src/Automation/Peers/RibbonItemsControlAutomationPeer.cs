namespace QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers {
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Represents a <see cref="RibbonItemsControl"/> in the UI Automation tree.
	/// </summary>
	public class RibbonItemsControlAutomationPeer : ItemsControlAutomationPeer {
		
		/// <summary>
		/// Member variable to store control type.
		/// </summary>
		private AutomationControlType automationControlType;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonItemsControlAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="ItemsControl"/> associated with this peer.</param>
		public RibbonItemsControlAutomationPeer(ItemsControl owner)
			: this(owner, AutomationControlType.Custom) { }

		
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonItemsControlAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="ItemsControl"/> object associated to this peer.</param>
		/// <param name="automationControlType">The type of the automation control.</param>
		internal RibbonItemsControlAutomationPeer(ItemsControl owner, AutomationControlType automationControlType)
			: base(owner) {
			this.automationControlType = automationControlType;
		}

		/// <summary>
		/// Returns a peer for the specified item.
		/// </summary>
		/// <param name="item">The data item that has a <see cref="RibbonItemsControl"/> peer.</param>
		/// <returns>The <see cref="ItemAutomationPeer"/> object.</returns>
		protected override ItemAutomationPeer CreateItemAutomationPeer(object item) {
			#region Template-defined code block

			return new RibbonItemAutomationPeer(item, this);

			#endregion
		}
		
		/// <summary>
		/// Gets the type of automation control for this instance.
		/// </summary>
		/// <returns>The <see cref="AutomationControlType"/> given when this instance was created.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			#region Template-defined code block
			return this.automationControlType;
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
			
			automationIdCore	= base.GetAutomationIdCore();
			if (!string.IsNullOrEmpty(automationIdCore))
				return automationIdCore;

			cmd	= ((this.Owner as ICommandSource)?.Command as RoutedCommand);
			if (cmd != null) {
				cmdText	= cmd.Name;
				if (!string.IsNullOrEmpty(cmdText))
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
