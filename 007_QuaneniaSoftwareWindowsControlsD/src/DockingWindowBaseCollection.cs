using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Provides the base class for the observable collections of <see cref="DockingWindow"/> items.
	/// </summary>
	/// <typeparam name="T">The type of the windows.</typeparam>
	public class DockingWindowBaseCollection<T> : ObservableCollection<T> where T : DockingWindow {
	}
}
