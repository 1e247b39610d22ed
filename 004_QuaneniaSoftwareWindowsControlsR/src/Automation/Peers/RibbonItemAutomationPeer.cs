namespace QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers {
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a <see cref="RibbonItemsControlAutomationPeer"/> for a <see cref="RibbonItem"/>.
	/// </summary>
	public class RibbonItemAutomationPeer : ItemAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonItemAutomationPeer"/> class.
		/// </summary>
		/// <param name="item">The <see cref="RibbonItem"/> that this peer wraps.</param>
		/// <param name="itemsControlAutomationPeer">The <see cref="RibbonItemsControlAutomationPeer"/> that contains this instance.</param>
		public RibbonItemAutomationPeer(object item, RibbonItemsControlAutomationPeer itemsControlAutomationPeer)
			: base(item, itemsControlAutomationPeer) { }
		
		#region protected override AutomationControlType GetAutomationControlTypeCore()
		
		/// <summary>
		/// Gets the type of the automation control.
		/// </summary>
		/// <returns>Always <see cref="AutomationControlType.Custom"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			#region Template-defined code block
			return AutomationControlType.Custom;
			#endregion
		}
		
		#endregion
		
		#region protected override string GetClassNameCore()
		/// <summary>
		/// Gets the class name of the owner peer.
		/// </summary>
		/// <returns>The name of the class for this <see cref="RibbonItem"/>.</returns>
		protected override string GetClassNameCore() {
			#region Template-defined code block
			return typeof(RibbonItem).Name;
			#endregion
		}
		#endregion
		
		#region public override object GetPattern(PatternInterface patternInterface)
		
		/// <summary>
		/// Gets the control pattern for the specified <see cref="PatternInterface"/>.
		/// </summary>
		/// <param name="patternInterface">The pattern.</param>
		/// <returns>Always <see langword="null"/>.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			#region Template-defined code block
			return null;
			#endregion
		}
		
		#endregion
	}
}
