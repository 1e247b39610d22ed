using System.Xml.Serialization;
using QuaneniaSoftware.Windows.Serialization;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Serialization {
	/// <summary>
	/// Provides an XML serializable object that can save and load a NavigationPane.
	/// </summary>
	[XmlType("NavigationPane")]
	public class XmlNavigationPane : XmlObjectBase {
		
		// Private
		private string _name;
		
		/// <summary>
		/// Gets or sets the name of the pane.
		/// </summary>
		/// <value>The name of the pane.</value>
		[XmlAttribute]
		public string Name {
			get { return _name; }
			set { _name = value; }
		}

	}

}
