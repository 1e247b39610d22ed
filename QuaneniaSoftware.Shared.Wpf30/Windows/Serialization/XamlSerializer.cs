using System.Windows.Markup;

namespace QuaneniaSoftware.Windows.Serialization {
	
	/// <summary>
	/// Writes objects to XAML text and creates objects from XAML text.
	/// </summary>
	public class XamlSerializer {
		
		/// <summary>
		/// Creates the object tree described by the specified XAML text.
		/// </summary>
		/// <param name="xaml">The XAML text.</param>
		/// <returns>The root of the object tree.</returns>
		public object LoadFromString(string xaml) {
			return XamlReader.Parse(xaml);
		}
		
		/// <summary>
		/// Returns the XAML text that describes the specified object and its children.
		/// </summary>
		/// <param name="obj">The object to write.</param>
		/// <returns>The XAML text.</returns>
		public string SaveToString(object obj) {
			return XamlWriter.Save(obj);
		}

	}

}
