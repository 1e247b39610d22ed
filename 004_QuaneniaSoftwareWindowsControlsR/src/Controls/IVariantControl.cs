namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Provides the members of a control that changes its appearance with its context and size.
	/// </summary>
	public interface IVariantControl {
		
		/// <summary>
		/// Gets or sets the context that the control is rendering in.
		/// </summary>
		/// <value>A <see cref="ControlContext"/>.</value>
		ControlContext Context { get; set; }
		
		/// <summary>
		/// Gets or sets the size variant of the control.
		/// </summary>
		/// <value>A <see cref="VariantSize"/>.</value>
		VariantSize VariantSize { get; set; }
	}
}
