using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Wizard {
	
	/// <summary>
	/// Represents a page of a wizard, holding the content shown while the page is selected.
	/// </summary>
	public class WizardPage : ContentControl {
	}

}
