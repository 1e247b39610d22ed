namespace QuaneniaSoftware.Windows.Controls.Docking
{
	/// <summary>
	/// Represents a collection of <see cref="DockingWindow"/> items.
	/// </summary>
	public class DockingWindowCollection : DockingWindowBaseCollection<DockingWindow>
	{
		/// <summary>
		/// Initializes a new instance of the DockingWindowCollection class.
		/// </summary>
		public DockingWindowCollection()
			: base()
		{
		}
	}
}
