using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Windows.Controls.Docking
{
	/// <summary>
	/// Represents a <see cref="DockingWindow"/> collection that is read-only.
	/// </summary>
	public class ReadOnlyDockingWindowCollection : ReadOnlyDockingWindowBaseCollection<DockingWindow>
	{
		/// <summary>
		/// Initializes a new instance of the ReadOnlyDockingWindowCollection class.
		/// </summary>
		/// <param name="list">The encapsulated list which this collection wraps.</param>
		public ReadOnlyDockingWindowCollection(ObservableCollection<DockingWindow> list)
			: base(list)
		{
		}
	}
}
