namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	using System;
	using QuaneniaSoftware.Windows.Themes;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	
	/// <summary>
	/// Defines a resource dictionary for facilitating the lookup of tinted resources based on the current system theme.  This class cannot be inherited.
	/// </summary>
	public sealed class RibbonLunaNormalColorDictionary : RibbonCommonDictionary {
		
		private static RibbonLunaNormalColorDictionary instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonLunaNormalColorDictionary"/> class.
		/// </summary>
		public RibbonLunaNormalColorDictionary() {
			#region Template-defined code block

			var m_BackgroundColor = QuaneniaSoftware.Windows.Media.UIColor.FromRgb(236, 233, 216);
			m_BackgroundColor.HlsLightness *= 0.75;

			var tintedResourceDictionary = new QuaneniaSoftware.Windows.Themes.TintedResourceDictionary(this, m_BackgroundColor.ToColor(), SystemThemeUntintedGroups);
			this.MergedDictionaries.Clear();
			this.MergedDictionaries.Add(tintedResourceDictionary);
			
			#endregion
		}
		
		#region Instance

		/// <summary>
		/// Gets a singleton instance of the dictionary.
		/// </summary>
		/// <value>The singleton instance of the dictionary.</value>
		public static RibbonLunaNormalColorDictionary Instance {
			get {
				if (instance == null)
					instance = new RibbonLunaNormalColorDictionary();
				return instance;
			}
		}

		#endregion

		#region LocationUri

		/// <summary>
		/// Gets the location URI of the <see cref="ResourceDictionary"/> object.  That is, a URI that points to the actual location of the resource dictionary; for example, if it is a .xaml file.
		/// </summary>
		public override Uri LocationUri {
			get { return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "LunaNormalColor"); }
		}

		#endregion

		#region Theme

		/// <summary>
		/// Gets the theme associated with the <see cref="ThemedResourceDictionary"/> object.
		/// </summary>
		public override string Theme {
			get { return QuaneniaSoftware.Windows.Themes.CommonThemeName.LunaNormalColor.ToString(); }
		}

		#endregion
	}
}
