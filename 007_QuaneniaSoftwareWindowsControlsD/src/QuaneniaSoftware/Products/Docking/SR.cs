using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Products.Docking {

	/// <summary>
	/// Provides access to the string resources of the assembly.
	/// </summary>
	internal static class SR {

		private static ResourceManager resourceManager;

		/// <summary>
		/// Gets the resource manager that reads the string resources of the assembly.
		/// </summary>
		private static ResourceManager ResourceManager {
			get {
				if (resourceManager == null)
					resourceManager = new ResourceManager(typeof(SR));
				return resourceManager;
			}
		}

		/// <summary>
		/// Gets the string resource with the specified name.
		/// </summary>
		/// <param name="name">The name of the resource, one of the <see cref="SRName"/> values.</param>
		/// <returns>The string resource in the current UI culture.</returns>
		public static string GetString(string name) {
			return SR.ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		/// Gets the string resource with the specified name, formatted with the specified arguments.
		/// </summary>
		/// <param name="name">The name of the resource, one of the <see cref="SRName"/> values.</param>
		/// <param name="args">The arguments to format into the string.</param>
		/// <returns>The formatted string resource in the current UI culture.</returns>
		public static string GetString(string name, params object[] args) {
			return string.Format(CultureInfo.CurrentCulture, SR.GetString(name), args);
		}

	}

}
