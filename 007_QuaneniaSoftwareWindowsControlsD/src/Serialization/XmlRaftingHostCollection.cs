namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    /// <summary>
    /// Represents an ordered collection of <see cref="XmlRaftingHost"/> items that support deferred change notifications.
    /// </summary>
    public class XmlRaftingHostCollection : QuaneniaSoftware.Windows.DeferrableObservableCollection<XmlRaftingHost> {
    }
}
