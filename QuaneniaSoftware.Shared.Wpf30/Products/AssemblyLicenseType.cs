namespace QuaneniaSoftware.Products {
	
	/// <summary>
	/// Specifies the type of license applied to a product assembly.
	/// </summary>
	public enum AssemblyLicenseType {
		/// <summary>
		/// The assembly is an evaluation version.
		/// </summary>
		Evaluation,
	}

}
