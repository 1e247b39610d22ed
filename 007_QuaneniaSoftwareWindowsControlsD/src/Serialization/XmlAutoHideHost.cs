namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the serializable version of the auto-hide host of a <see cref="DockSite"/>.
    /// </summary>
    [XmlType("AutoHideHost")]
    public class XmlAutoHideHost : QuaneniaSoftware.Windows.Serialization.XmlObjectBase {
        /// <summary>
        /// Created here since ToolWindows has no setter for the serializer to use.
        /// </summary>
        private XmlToolWindowCollection toolWindows = new XmlToolWindowCollection();

        /// <summary>
        /// Gets the auto-hidden tool windows.
        /// </summary>
        /// <value>The auto-hidden tool windows.</value>
        public XmlToolWindowCollection ToolWindows {
            get { return toolWindows; }
        }
    }
}
