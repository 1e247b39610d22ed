namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	using System.Reflection;
	using QuaneniaSoftware.Windows.Themes;

	/// <summary>Represents the Editors Luna Homestead color scheme.</summary>
	public sealed class EditorsLunaHomesteadDictionary : EditorsCommonDictionary
	{
		/// <summary>
		/// Returns the URI for the location of the dictionary.
		/// </summary>
		public override System.Uri LocationUri
		{
			get
			{
				return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Generated/QuaneniaSoftware/Windows/Controls/Editors/Themes/EditorsLunaHomesteadDictionary.xaml");
			}
		}

		/// <summary>
		/// Gets the name of the theme associated with this <see cref="ThemedResourceDictionary"/> instance.
		/// </summary>
		public override string Theme
		{
			get
			{
				return (CommonThemeName.LunaHomestead).ToString();
			}
		}
	}
}
