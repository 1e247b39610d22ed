namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies the kind of a ribbon control.
	/// </summary>
	public enum CommonControlType {
		
		/// <summary>
		/// Any other control.
		/// </summary>
		Other,
		
		/// <summary>
		/// A button.
		/// </summary>
		Button,
		
		/// <summary>
		/// A check box.
		/// </summary>
		CheckBox,
		
		/// <summary>
		/// A combo box.
		/// </summary>
		ComboBox,
		
		/// <summary>
		/// A group.
		/// </summary>
		Group,
		
		/// <summary>
		/// A popup button.
		/// </summary>
		PopupButton,
		
		/// <summary>
		/// A radio button.
		/// </summary>
		RadioButton,
		
		/// <summary>
		/// A split button.
		/// </summary>
		SplitButton,
		
		/// <summary>
		/// A text box.
		/// </summary>
		TextBox,
	}
}
