using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// A collection of <c>ToolWindow</c> objects.
	/// </summary>
	public class ToolWindowCollection: DockingWindowBaseCollection<ToolWindow> {

	}

	/// <summary>
	/// A read-only collection of <c>ToolWindow</c> objects.
	/// </summary>
	public class ReadOnlyToolWindowCollection: ReadOnlyDockingWindowBaseCollection<ToolWindow> {

		/// <summary>
		/// Initializes a new instance of the <b>ReadOnlyToolWindowCollection</b> class.
		/// </summary>
		/// <param name="list">The <see cref="ObservableCollection{T}" /> collection that is wrapped.</param>
		public ReadOnlyToolWindowCollection(ObservableCollection<ToolWindow> list): base(list) {}

	}
}
