namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies the size variants of a ribbon control, from the smallest to the largest.
	/// </summary>
	public enum VariantSize {
		
		/// <summary>
		/// The control is collapsed, e.g. a group shown as a single button.
		/// </summary>
		Collapsed,
		
		/// <summary>
		/// The control shows its small image only.
		/// </summary>
		Small,
		
		/// <summary>
		/// The control shows its small image and its label.
		/// </summary>
		Medium,
		
		/// <summary>
		/// The control shows its large image with the label below.
		/// </summary>
		Large,
	}
}
