/*
 * Registers each Editors theme dictionary type with ThemeManager under a common theme name, so
 * these dictionaries can be found by theme. A static flag makes the first Register call do the
 * work and every later call, from any instance, return at once.
 */
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	/// <summary>
	/// Performs a registration of all <see cref="ThemedResourceDictionary"/> classes within the Editors assembly.
	/// </summary>
	public class EditorsAssemblyThemedResourceDictionaryRegistrar : AssemblyThemedResourceDictionaryRegistrar
	{
		/// <summary>
		/// Static, so it is shared by all registrar instances rather than tracked per object.
		/// </summary>
		private static bool registered;

		/// <summary>
		/// Performs the registration.
		/// </summary>
		public override void Register()
		{
			// Only register once
			if (registered)
				return;

			// The flag is set before the Register calls, so if one of them throws, later calls
			// still return early and do not retry.
			registered = true;
			// The string argument is the full name of the type passed next. The compiler does not
			// check it, so a rename must update both.
			ThemeManager.Register(CommonThemeName.AeroNormalColor.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsAeroNormalColorDictionary", typeof(EditorsAeroNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Classic.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsClassicDictionary", typeof(EditorsClassicDictionary));
			// Generic is mapped to the Classic dictionary, so changes to EditorsClassicDictionary
			// affect both themes.
			ThemeManager.Register(CommonThemeName.Generic.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsClassicDictionary", typeof(EditorsClassicDictionary));
			ThemeManager.Register(CommonThemeName.LunaHomestead.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsLunaHomesteadDictionary", typeof(EditorsLunaHomesteadDictionary));
			ThemeManager.Register(CommonThemeName.LunaMetallic.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsLunaMetallicDictionary", typeof(EditorsLunaMetallicDictionary));
			ThemeManager.Register(CommonThemeName.LunaNormalColor.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsLunaNormalColorDictionary", typeof(EditorsLunaNormalColorDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Black.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsOffice2007BlackDictionary", typeof(EditorsOffice2007BlackDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Blue.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsOffice2007BlueDictionary", typeof(EditorsOffice2007BlueDictionary));
			ThemeManager.Register(CommonThemeName.Office2007Silver.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsOffice2007SilverDictionary", typeof(EditorsOffice2007SilverDictionary));
			ThemeManager.Register(CommonThemeName.RoyaleNormalColor.ToString(), "QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsRoyaleNormalColorDictionary", typeof(EditorsRoyaleNormalColorDictionary));
		}
	}
}
