using System.Windows;
using QuaneniaSoftware.Windows.Themes;

namespace WpfExample {
	
	/// <summary>
	/// The example application; it opens <see cref="MainWindow"/>.
	/// </summary>
	public partial class App : Application {
		
		/// <summary>
		/// Applies a theme, which puts the dictionaries the control libraries register for it into the application's
		/// resources.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnStartup(StartupEventArgs e) {
			base.OnStartup(e);
			ThemeManager.CurrentTheme = CommonThemeName.AeroNormalColor.ToString();
		}

	}

}
