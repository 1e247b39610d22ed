namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a document window that is shown in the workspace of a <see cref="DockSite"/>.
	/// </summary>
	public class DocumentWindow : DockingWindow {
	}
}
