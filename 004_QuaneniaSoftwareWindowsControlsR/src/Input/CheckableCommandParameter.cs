namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	
	/// <summary>
	/// Represents a command parameter that carries the checked state between a ribbon control and its command handlers.
	/// </summary>
	public class CheckableCommandParameter {
		
		/// <summary>
		/// Gets or sets whether a handler set <see cref="IsChecked"/> for the control to show.
		/// </summary>
		public bool Handled { get; set; }
		
		/// <summary>
		/// Gets or sets the checked state.
		/// </summary>
		public bool? IsChecked { get; set; }
	}
}
