namespace QuaneniaSoftware.Products.Docking
{
	/// <summary>
	/// Provides information about an Quanenia WPF product assembly.
	/// </summary>
	public sealed class AssemblyInfo : QuaneniaSoftware.Products.AssemblyInfo
	{
		private static AssemblyInfo instance;

		/// <summary>
		/// Prevents a default instance of the AssemblyInfo class from being created.
		/// </summary>
		private AssemblyInfo() {
		}

		/// <summary>
		/// Gets the singleton instance for this assembly.
		/// </summary>
		/// <value>The singleton instance for this assembly.</value>
		public static AssemblyInfo Instance {
			get {
				if (instance == null)
					instance = new AssemblyInfo();
				return instance;
			}
		}
		
		/// <summary>
		/// When overridden in a derived class, gets the type of the license that is applied to the assembly.
		/// </summary>
		/// <value>One of the <see cref="AssemblyLicenseType"/> values.</value>
		public override AssemblyLicenseType LicenseType {
			get {
				return AssemblyLicenseType.Evaluation;
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets the platform the assembly targets.
		/// </summary>
		/// <value>One of the <see cref="AssemblyPlatform"/> values.</value>
		public override AssemblyPlatform Platform {
			get {
				return AssemblyPlatform.Wpf30;
			}
		}

		/// <summary>
		/// Gets the uniquely identifying code for the product.
		/// </summary>
		/// <value>The uniquely identifying code for the product.</value>
		public sealed override string ProductCode {
			get {
				return "";
			}
		}

		/// <summary>
		/// Gets the unique ID for the product.
		/// </summary>
		/// <value>The unique ID for the product.</value>
		public sealed override int ProductId {
			get {
				return 32;
			}
		}
	}
}
