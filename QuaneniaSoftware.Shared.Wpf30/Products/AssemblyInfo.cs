namespace QuaneniaSoftware.Products {
	
	/// <summary>
	/// Provides the base class for the information about a product assembly; each product assembly derives its own.
	/// </summary>
	public abstract class AssemblyInfo {
		
		/// <summary>
		/// When overridden in a derived class, gets the type of the license that is applied to the assembly.
		/// </summary>
		/// <value>One of the <see cref="AssemblyLicenseType"/> values.</value>
		public abstract AssemblyLicenseType LicenseType { get; }
		
		/// <summary>
		/// When overridden in a derived class, gets the platform the assembly targets.
		/// </summary>
		/// <value>One of the <see cref="AssemblyPlatform"/> values.</value>
		public abstract AssemblyPlatform Platform { get; }
		
		/// <summary>
		/// When overridden in a derived class, gets the uniquely identifying code for the product.
		/// </summary>
		/// <value>The uniquely identifying code for the product.</value>
		public abstract string ProductCode { get; }
		
		/// <summary>
		/// When overridden in a derived class, gets the unique ID for the product.
		/// </summary>
		/// <value>The unique ID for the product.</value>
		public abstract int ProductId { get; }

	}

}
