using System.Xml.Serialization;
using QuaneniaSoftware.Windows.Serialization;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Serialization {
	/// <summary>
	/// Provides an XML serializable object that can save and load a NavigationBarLayout.
	/// </summary>
	[XmlType("NavigationBarLayout")]
	public class XmlNavigationBarLayout : XmlObjectBase {
		
		// Private
		private XmlNavigationPaneCollection _items = new XmlNavigationPaneCollection();
		private int _maxLargePaneCount = 5;
		private string _selectedPaneName;
		
		/// <summary>
		/// Returns the collection of XmlNavigationPane objects representing the item's items.
		/// </summary>
		[XmlElement("NavigationPane")]
		public XmlNavigationPaneCollection Items {
			get { return _items; }
		}

		/// <summary>
		/// Gets or sets the maximum number of large panes.
		/// </summary>
		/// <value>The maximum number of large panes.</value>
		[XmlAttribute]
		public int MaxLargePaneCount {
			get { return _maxLargePaneCount; }
			set { _maxLargePaneCount = value; }
		}

		/// <summary>
		/// Gets or sets the name of the selected pane.
		/// </summary>
		/// <value>The name of the selected pane.</value>
		[XmlAttribute]
		public string SelectedPaneName {
			get { return _selectedPaneName; }
			set { _selectedPaneName = value; }
		}

	}

}
