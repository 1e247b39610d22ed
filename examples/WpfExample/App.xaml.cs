using System.Windows;

namespace WpfExample {
	
	/// <summary>
	/// The example application; it opens <see cref="MainWindow"/>.
	/// </summary>
	public partial class App : Application {
	}

}
