namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies how the rows of a vertically stacked <see cref="StackPanel"/> are aligned.
	/// </summary>
	public enum StackPanelRowAlignment {
		
		/// <summary>
		/// The rows start at the top of the panel.
		/// </summary>
		Top,
		
		/// <summary>
		/// The rows are spread over the height of the panel.
		/// </summary>
		Center,
	}
}
