using System;
using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Windows.Controls.Navigation {
	/// <summary>
	/// Provides access to the string resources of the assembly.
	/// </summary>
	internal static class SR {

		// Private
		private static readonly ResourceManager resourceManager = new ResourceManager(typeof(SR));

		/// <summary>
		/// Returns the string resource with the specified name.
		/// </summary>
		/// <param name="name">The name of the string resource.</param>
		/// <returns>The string resource for the current UI culture.</returns>
		public static String GetString(String name) {
			return resourceManager.GetString(name, CultureInfo.CurrentUICulture);
		}

	}

}
