namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System.Windows.Controls.Primitives;
	
	/// <summary>
	/// Provides access to the <see cref="Popup"/> a control hosts.
	/// </summary>
	public interface IPopupHost {
		
		/// <summary>
		/// Returns the popup of the control.
		/// </summary>
		/// <returns>The <see cref="Popup"/>, or <see langword="null"/> if the template holds none.</returns>
		Popup GetPopup();
	}
}
