namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	using System.Reflection;
	using QuaneniaSoftware.Windows.Themes;

	/// <summary>Represents the Editors Office 2007 Blue color scheme.</summary>
	public sealed class EditorsOffice2007BlueDictionary : EditorsCommonDictionary
	{
		/// <summary>
		/// Returns the URI for the location of the dictionary.
		/// </summary>
		public override System.Uri LocationUri
		{
			get
			{
				return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "Generated/QuaneniaSoftware/Windows/Controls/Editors/Themes/EditorsOffice2007BlueDictionary.xaml");
			}
		}

		/// <summary>
		/// Gets the name of the theme associated with this <see cref="ThemedResourceDictionary"/> instance.
		/// </summary>
		public override string Theme
		{
			get
			{
				return (CommonThemeName.Office2007Blue).ToString();
			}
		}
	}
}
