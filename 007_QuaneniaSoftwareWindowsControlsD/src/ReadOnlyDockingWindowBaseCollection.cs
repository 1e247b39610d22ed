using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Provides the base class for the read-only observable collections of <see cref="DockingWindow"/> items.
	/// </summary>
	/// <typeparam name="T">The type of the windows.</typeparam>
	public class ReadOnlyDockingWindowBaseCollection<T> : ReadOnlyObservableCollection<T> where T : DockingWindow {

		/// <summary>
		/// Initializes a new instance of the <see cref="ReadOnlyDockingWindowBaseCollection{T}"/> class.
		/// </summary>
		/// <param name="list">The encapsulated list which this collection wraps.</param>
		public ReadOnlyDockingWindowBaseCollection(ObservableCollection<T> list) : base(list) {
		}
	}
}
