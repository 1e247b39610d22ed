using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Serialization {
	/// <summary>
	/// Represents a collection of <see cref="XmlNavigationPane"/> objects.
	/// </summary>
	public class XmlNavigationPaneCollection : Collection<XmlNavigationPane> {
	}

}
