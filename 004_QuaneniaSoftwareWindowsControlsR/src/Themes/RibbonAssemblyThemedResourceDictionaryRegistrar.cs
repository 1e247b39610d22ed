/*
 * Registers each Ribbon theme name with the theme manager, pairing it with one shared assembly
 * component path and the dictionary type that supplies that theme's resources. A static flag lets
 * the work run only on the first call of Register; later calls on any instance return at once.
 */
namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	using System;
	using QuaneniaSoftware.Windows.Themes;
	
	/// <summary>
	/// Registers the <see cref="ThemedResourceDictionary"/> theme types for the assembly.
	/// </summary>
	public class RibbonAssemblyThemedResourceDictionaryRegistrar : AssemblyThemedResourceDictionaryRegistrar {
		
		/// <summary>
		/// Static, so the once-only guard is shared by every registrar instance rather than kept
		/// per object.
		/// </summary>
		private static bool wasRegistered;
		
		/// <summary>
		/// Registers the <see cref="ThemedResourceDictionary"/> theme types for the assembly.
		/// </summary>
		public override void Register() {
			// Only allow registration once per assembly
			if (wasRegistered) return;
			// Set before the registrations run, so if one of them throws, a later call will not
			// retry.
			wasRegistered = true;
			
			// The same component path goes with every theme, while each dictionary type also
			// builds its own LocationUri from the executing assembly.
			string locationUri = "/QuaneniaSoftware.Ribbon.Wpf30,Version=9.1.507.0,Culture=neutral,PublicKeyToken=cb77d7e3c7a1f200;component/";

			// Each theme name here matches the value that the paired dictionary's Theme property
			// returns.
			ThemeManager.Register(CommonThemeName.AeroNormalColor.ToString(), locationUri, typeof(RibbonAeroNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Classic.ToString(), locationUri, typeof(RibbonClassicDictionary));
			ThemeManager.Register(CommonThemeName.HighContrast.ToString(), locationUri, typeof(RibbonHighContrastDictionary));
			ThemeManager.Register(CommonThemeName.LunaHomestead.ToString(), locationUri, typeof(RibbonLunaHomesteadDictionary));
			ThemeManager.Register(CommonThemeName.LunaMetallic.ToString(), locationUri, typeof(RibbonLunaMetallicDictionary));
			ThemeManager.Register(CommonThemeName.LunaNormalColor.ToString(), locationUri, typeof(RibbonLunaNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Black.ToString(), locationUri, typeof(RibbonOffice2007BlackDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Blue.ToString(), locationUri, typeof(RibbonOffice2007BlueDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Silver.ToString(), locationUri, typeof(RibbonOffice2007SilverDictionary));
			ThemeManager.Register(CommonThemeName.RoyaleNormalColor.ToString(), locationUri, typeof(RibbonRoyaleNormalColorDictionary));
		}
	}
}
