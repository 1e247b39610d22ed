namespace QuaneniaSoftware.Windows.Serialization {
	
	/// <summary>
	/// Provides the base class for the objects that hold the state of a control in a form that the
	/// <see cref="System.Xml.Serialization.XmlSerializer"/> writes to and reads from XML.
	/// </summary>
	/// <remarks>A property typed as XmlObjectBase can hold any of the derived objects, so that a layout can nest
	/// elements of different kinds.</remarks>
	public abstract class XmlObjectBase {
	}

}
