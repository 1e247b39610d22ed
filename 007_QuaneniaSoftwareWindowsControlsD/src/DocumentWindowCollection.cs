namespace QuaneniaSoftware.Windows.Controls.Docking
{
	/// <summary>
	/// Represents a collection of <see cref="DocumentWindow"/> items.
	/// </summary>
	public class DocumentWindowCollection : DockingWindowBaseCollection<DocumentWindow>
	{
		/// <summary>
		/// Initializes a new instance of the DocumentWindowCollection class.
		/// </summary>
		public DocumentWindowCollection()
			: base()
		{
		}
	}
}
