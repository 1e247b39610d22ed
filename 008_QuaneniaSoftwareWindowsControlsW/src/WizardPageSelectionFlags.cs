using System;

namespace QuaneniaSoftware.Windows.Controls.Wizard {
	
	/// <summary>
	/// Specifies how a change of the selected wizard page was requested.
	/// </summary>
	[Flags]
	public enum WizardPageSelectionFlags {
		/// <summary>
		/// The change moves forward, as by the Next button.
		/// </summary>
		Next = 0x1,
		/// <summary>
		/// The change moves backward, as by the Back button.
		/// </summary>
		Back = 0x2,
	}

}
