using System;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes <see cref="SlottedItemsPresenter"/> types to UI Automation.
	/// </summary>
	public class SlottedItemsPresenterAutomationPeer : FrameworkElementAutomationPeer {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemsPresenterAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="SlottedItemsPresenter"/> instance associated with this <see cref="SlottedItemsPresenterAutomationPeer"/> instance.</param>
		public SlottedItemsPresenterAutomationPeer(SlottedItemsPresenter owner) : base(owner) {
		}
		
		/// <summary>
		/// Gets the AutomationControlType for this <see cref="SlottedItemsPresenterAutomationPeer"/>.
		/// </summary>
		/// <returns>The AutomationControlType for this <see cref="SlottedItemsPresenterAutomationPeer"/>.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}
		
		/// <summary>
		/// Gets the name for this <see cref="SlottedItemsPresenterAutomationPeer"/>. The name is typically the Type name.
		/// </summary>
		/// <returns>The name for this <see cref="SlottedItemsPresenterAutomationPeer"/>.</returns>
		protected override String GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
		
		/// <summary>
		/// Gets the control pattern for the element that is associated with this <see cref="SlottedItemsPresenterAutomationPeer"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the PatternInterface enumeration.</param>
		/// <returns>
		/// The object that supports the specified pattern, or null if unsupported.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface) {
			if (PatternInterface.Scroll == patternInterface) {
				SlottedItemsPresenter presenter = (SlottedItemsPresenter)this.Owner;
				if (presenter.ScrollViewer != null) {
					AutomationPeer asp = FromElement(presenter.ScrollViewer);
					asp.EventsSource = this;
					return asp;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Returns a value indicating that an empty <see cref="SlottedItemsPresenterAutomationPeer"/> should not be automatically created.
		/// </summary>
		/// <returns>Always <c>false</c>.</returns>
		protected override Boolean IsControlElementCore() {
      return false;
    }

	}

}
