namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	using System.Reflection;
	using QuaneniaSoftware.Windows.Themes;

	/// <summary>Represents the Editors Luna Metallic color scheme.</summary>
	public sealed class EditorsLunaMetallicDictionary : EditorsCommonDictionary
	{
		/// <summary>
		/// Returns the URI for the location of the dictionary.
		/// </summary>
		public override System.Uri LocationUri
		{
			get
			{
				return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Generated/QuaneniaSoftware/Windows/Controls/Editors/Themes/EditorsLunaMetallicDictionary.xaml");
			}
		}

		/// <summary>
		/// Gets the name of the theme associated with this <see cref="ThemedResourceDictionary"/> instance.
		/// </summary>
		public override string Theme
		{
			get
			{
				return (CommonThemeName.LunaMetallic).ToString();
			}
		}
	}
}
