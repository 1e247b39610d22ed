namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies how an item of a <see cref="ColorPickerGallery"/> is laid out.
	/// </summary>
	public enum ColorPickerGalleryItemLayoutBehavior {
		
		/// <summary>
		/// The item is shown on its own.
		/// </summary>
		Default,
		
		/// <summary>
		/// The item is shown and shades of it are generated below it.
		/// </summary>
		Shaded,
		
		/// <summary>
		/// The item starts a column of generated shades.
		/// </summary>
		GroupStart,
		
		/// <summary>
		/// The item is inside a column of generated shades.
		/// </summary>
		GroupInner,
		
		/// <summary>
		/// The item ends a column of generated shades.
		/// </summary>
		GroupEnd,
	}
}
