namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies why a ribbon control executes its command.
	/// </summary>
	public enum ExecuteReason {
		
		/// <summary>
		/// The reason is not known.
		/// </summary>
		Unknown,
		
		/// <summary>
		/// A keyboard action.
		/// </summary>
		Keyboard,
		
		/// <summary>
		/// A mouse action.
		/// </summary>
		Mouse,
		
		/// <summary>
		/// A key tip was accessed.
		/// </summary>
		KeyTip,
		
		/// <summary>
		/// The control lost the keyboard focus.
		/// </summary>
		LostKeyboardFocus,
	}
}
