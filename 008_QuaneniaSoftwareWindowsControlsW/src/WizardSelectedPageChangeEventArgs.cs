using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Wizard {
	
	/// <summary>
	/// Provides data for a SelectedPageChange event.
	/// </summary>
	public class WizardSelectedPageChangeEventArgs : CancelRoutedEventArgs {
		
		/// <summary>
		/// The old page and the flags are fixed at construction; only the new page can change after
		/// the event is raised.
		/// </summary>
		private WizardPage			oldSelectedPage;
		private WizardPage			newSelectedPage;
		private WizardPageSelectionFlags	selectionFlags;
		
		/// <summary>
		/// Initializes a new instance of the WizardSelectedPageChangeEventArgs class.
		/// </summary>
		/// <param name="oldSelectedPage">The old selected item.</param>
		/// <param name="newSelectedPage">The new selected item.</param>
		/// <param name="selectionFlags">The selection flags.</param>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId="Flags")]
		public WizardSelectedPageChangeEventArgs(WizardPage oldSelectedPage, WizardPage newSelectedPage, WizardPageSelectionFlags selectionFlags, RoutedEvent routedEvent) : base(routedEvent) {
			this.oldSelectedPage 	= oldSelectedPage;
			this.newSelectedPage 	= newSelectedPage;
			this.selectionFlags	= selectionFlags;
		}

		/// <summary>
		/// Invokes the generic event handler.
		/// </summary>
		/// <param name="genericHandler">The generic event handler to invoke.</param>
		/// <param name="genericTarget">The generic target on which to invoke the generic handler.</param>
		protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget) {
			((EventHandler<WizardSelectedPageChangeEventArgs>)genericHandler)(genericTarget, this);
		}
		
		/// <summary>
		/// Gets or sets the new selected page.
		/// </summary>
		public WizardPage NewSelectedPage {
			// Returns whatever a handler last assigned, so after the event this may differ from
			// the page passed to the constructor; handlers run in route order, and a later handler
			// sees an earlier one's replacement.
			get { return newSelectedPage; }
			set { newSelectedPage = value; }
		}
		
		/// <summary>
		/// Gets the old selected page.
		/// </summary>
		public WizardPage OldSelectedPage {
			get { return oldSelectedPage; }
		}
		
		/// <summary>
		/// Gets the selection flags.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId="Flags")]
		public WizardPageSelectionFlags SelectionFlags {
			// Describes how the switch was requested; handlers can read it but not change it, so
			// it stays as the raiser supplied it.
			get { return selectionFlags; }
		}

	}

}
