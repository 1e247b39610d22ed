namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	using System;
	using QuaneniaSoftware.Windows.Themes;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Media;
	
	/// <summary>
	/// Defines a resource dictionary for facilitating the lookup of tinted resources based on the current system theme.  This class cannot be inherited.
	/// </summary>
	public sealed class RibbonAeroNormalColorDictionary : RibbonCommonDictionary {
		
		private static RibbonAeroNormalColorDictionary instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonAeroNormalColorDictionary"/> class.
		/// </summary>
		public RibbonAeroNormalColorDictionary() {
			#region Template-defined code block

			var m_BackgroundColor = QuaneniaSoftware.Windows.Media.UIColor.FromRgb(239, 242, 247);
			m_BackgroundColor.HlsLightness *= 0.75;

			var tintedResourceDictionary = new QuaneniaSoftware.Windows.Themes.TintedResourceDictionary(this, m_BackgroundColor.ToColor(), SystemThemeUntintedGroups);
			
			var tintGroup	= new QuaneniaSoftware.Windows.Themes.TintGroup(RibbonTintGroupName.ApplicationButtonState.ToString(), Color.FromRgb(94, 194, 246));
			tintedResourceDictionary.TintGroups.Add(tintGroup);
			tintGroup	= new QuaneniaSoftware.Windows.Themes.TintGroup(RibbonTintGroupName.ApplicationMenuFooterButtonState.ToString(), Color.FromRgb(94, 194, 246));
			tintedResourceDictionary.TintGroups.Add(tintGroup);
			tintGroup	= new QuaneniaSoftware.Windows.Themes.TintGroup(RibbonTintGroupName.RibbonControlState.ToString(), Color.FromRgb(94, 194, 246));
			tintedResourceDictionary.TintGroups.Add(tintGroup);

			this.MergedDictionaries.Clear();
			this.MergedDictionaries.Add(tintedResourceDictionary);
			
			#endregion
		}
		
		#region Instance

		/// <summary>
		/// Gets a singleton instance of the dictionary.
		/// </summary>
		/// <value>The singleton instance of the dictionary.</value>
		public static RibbonAeroNormalColorDictionary Instance {
			get {
				if (instance == null)
					instance = new RibbonAeroNormalColorDictionary();
				return instance;
			}
		}

		#endregion

		#region LocationUri

		/// <summary>
		/// Gets the location URI of the <see cref="ResourceDictionary"/> object.  That is, a URI that points to the actual location of the resource dictionary; for example, if it is a .xaml file.
		/// </summary>
		public override Uri LocationUri {
			get { return ThemedResourceDictionary.GetLocationUri(Assembly.GetExecutingAssembly(), "AeroNormalColor"); }
		}

		#endregion

		#region Theme

		/// <summary>
		/// Gets the theme associated with the <see cref="ThemedResourceDictionary"/> object.
		/// </summary>
		public override string Theme {
			get { return QuaneniaSoftware.Windows.Themes.CommonThemeName.AeroNormalColor.ToString(); }
		}

		#endregion
	}
}
