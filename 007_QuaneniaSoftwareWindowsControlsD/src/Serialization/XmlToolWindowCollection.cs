namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    /// <summary>
    /// Represents an ordered collection of <see cref="XmlToolWindow"/> items that support deferred change notifications.
    /// </summary>
    public class XmlToolWindowCollection : QuaneniaSoftware.Windows.DeferrableObservableCollection<XmlToolWindow> {
    }
}
