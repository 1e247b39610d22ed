namespace QuaneniaSoftware.Products {
	
	/// <summary>
	/// Specifies the platform a product assembly targets.
	/// </summary>
	public enum AssemblyPlatform {
		/// <summary>
		/// Windows Presentation Foundation (WPF) 3.0 and later.
		/// </summary>
		Wpf30,
	}

}
