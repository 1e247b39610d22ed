using System;
using System.IO.Packaging;
using System.Reflection;
using System.Windows;

namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Provides the base class for a <see cref="ResourceDictionary"/> that holds the resources of one group of
	/// controls for one theme.
	/// </summary>
	public abstract class ThemedResourceDictionary : ResourceDictionary {
		
		/// <summary>
		/// Returns the pack URI of a resource in the specified assembly.
		/// </summary>
		/// <param name="assembly">The assembly that holds the resource.</param>
		/// <param name="path">The path of the resource within the assembly; a leading "/name;component/" part is
		/// taken as naming the assembly and replaced by it.</param>
		/// <returns>The absolute pack URI of the resource.</returns>
		public static Uri GetLocationUri(Assembly assembly, string path) {
			const string component = ";component/";
			int index = path.IndexOf(component, StringComparison.OrdinalIgnoreCase);
			if (index >= 0) path = path.Substring(index + component.Length);
			return new Uri(PackUriHelper.UriSchemePack + "://application:,,,/" + assembly.GetName().Name + component + path.TrimStart('/'), UriKind.Absolute);
		}
		
		/// <summary>
		/// When overridden in a derived class, gets the group of controls whose resources the dictionary holds.
		/// </summary>
		public abstract string Group { get; }
		
		/// <summary>
		/// When overridden in a derived class, gets the location URI of the <see cref="ResourceDictionary"/> object.
		/// That is, a URI that points to the actual location of the resource dictionary; for example, if it is a
		/// .xaml file.
		/// </summary>
		public abstract Uri LocationUri { get; }
		
		/// <summary>
		/// When overridden in a derived class, gets the theme associated with the dictionary.
		/// </summary>
		public abstract string Theme { get; }

	}

}
