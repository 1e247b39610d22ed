using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Keeps the <see cref="ThemedResourceDictionary"/> types registered for each theme and applies a theme to the
	/// application's resources.
	/// </summary>
	public static class ThemeManager {
		
		/// <summary>
		/// The dictionary types registered for each theme, keyed by their location; the dictionaries created for
		/// the current theme are kept so that applying another theme can take them out again.
		/// </summary>
		private static Dictionary<string, Dictionary<string, Type>> registrations = new Dictionary<string, Dictionary<string, Type>>();
		private static List<ResourceDictionary> appliedDictionaries = new List<ResourceDictionary>();
		private static string currentTheme;
		
		/// <summary>
		/// Gets whether the system renders with visual effects, that is with desktop composition on hardware that
		/// fully supports it.
		/// </summary>
		public static bool AreVisualEffectsAvailable {
			get { return SystemParameters.IsGlassEnabled && ((RenderCapability.Tier >> 16) >= 2); }
		}
		
		/// <summary>
		/// Gets or sets the name of the theme applied to the application.
		/// </summary>
		/// <remarks>
		/// Setting the theme runs the <see cref="AssemblyThemedResourceDictionaryRegistrar"/> classes of the
		/// loaded assemblies and of those the program references, takes the dictionaries of the previous theme
		/// out of the merged dictionaries of <see cref="Application.Resources"/>, and adds a new instance of each
		/// dictionary type registered for the theme, with the XAML file its location URI points at merged into it.
		/// </remarks>
		public static string CurrentTheme {
			get { return currentTheme; }
			set {
				RegisterAssemblies();
				
				ICollection<ResourceDictionary> mergedDictionaries = Application.Current.Resources.MergedDictionaries;
				foreach (ResourceDictionary dictionary in appliedDictionaries)
					mergedDictionaries.Remove(dictionary);
				appliedDictionaries.Clear();
				
				Dictionary<string, Type> themeRegistrations;
				if (registrations.TryGetValue(value, out themeRegistrations)) {
					foreach (Type dictionaryType in themeRegistrations.Values) {
						ThemedResourceDictionary dictionary = (ThemedResourceDictionary)Activator.CreateInstance(dictionaryType);
						if (dictionary.LocationUri.AbsolutePath.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
							dictionary.MergedDictionaries.Add(new ResourceDictionary() { Source = dictionary.LocationUri });
						mergedDictionaries.Add(dictionary);
						appliedDictionaries.Add(dictionary);
					}
				}
				currentTheme = value;
			}
		}
		
		/// <summary>
		/// Registers a <see cref="ThemedResourceDictionary"/> type for a theme.
		/// </summary>
		/// <param name="theme">The name of the theme.</param>
		/// <param name="location">The location of the dictionary; a later registration for the same theme and
		/// location replaces the earlier one.</param>
		/// <param name="dictionaryType">The type of the dictionary, which is created when the theme is applied.</param>
		public static void Register(string theme, string location, Type dictionaryType) {
			Dictionary<string, Type> themeRegistrations;
			if (!registrations.TryGetValue(theme, out themeRegistrations)) {
				themeRegistrations = new Dictionary<string, Type>();
				registrations.Add(theme, themeRegistrations);
			}
			themeRegistrations[location] = dictionaryType;
		}
		
		/// <summary>
		/// Runs the registrar of each loaded assembly that references this one, after loading the assemblies the
		/// program references.
		/// </summary>
		private static void RegisterAssemblies() {
			Assembly entryAssembly = Assembly.GetEntryAssembly();
			if (entryAssembly != null) {
				foreach (AssemblyName assemblyName in entryAssembly.GetReferencedAssemblies())
					Assembly.Load(assemblyName);
			}
			
			string sharedName = typeof(ThemeManager).Assembly.GetName().Name;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				if (assembly.IsDynamic || !assembly.GetReferencedAssemblies().Any(name => name.Name == sharedName)) continue;
				foreach (Type type in assembly.GetExportedTypes()) {
					if (!type.IsAbstract && typeof(AssemblyThemedResourceDictionaryRegistrar).IsAssignableFrom(type))
						((AssemblyThemedResourceDictionaryRegistrar)Activator.CreateInstance(type)).Register();
				}
			}
		}

	}

}
