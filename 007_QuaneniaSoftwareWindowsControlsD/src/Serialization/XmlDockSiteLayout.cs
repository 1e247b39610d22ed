namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the serializable version of a given docking window element.
    /// </summary>
    [XmlType("DockSiteLayout")]
    [XmlInclude(typeof(XmlAutoHideHost)), XmlInclude(typeof(XmlRaftingHost)), XmlInclude(typeof(XmlToolWindow))]
    public class XmlDockSiteLayout : QuaneniaSoftware.Windows.Serialization.XmlObjectBase {
        /// <summary>
        /// Stays null when the AutoHideHost element is absent from the XML being read.
        /// </summary>
        private XmlAutoHideHost autoHideHost;
        /// <summary>
        /// Declared as the shared base type, so it can hold any serializable element kind.
        /// </summary>
        private QuaneniaSoftware.Windows.Serialization.XmlObjectBase content;
        /// <summary>
        /// XmlSerializer fills a getter-only collection by adding items to the existing instance,
        /// so this field must be created here and never be null.
        /// </summary>
        private XmlRaftingHostCollection raftingHosts = new XmlRaftingHostCollection();
        /// <summary>
        /// Created here for the same reason as the rafting hosts, since ToolWindows has no setter
        /// for the serializer to use.
        /// </summary>
        private XmlToolWindowCollection toolWindows = new XmlToolWindowCollection();

        /// <summary>
        /// Gets or sets the auto-hide host.
        /// </summary>
        /// <value>The auto-hide host.</value>
        [XmlElement("AutoHideHost")]
        public XmlAutoHideHost AutoHideHost {
            get { return autoHideHost; }
            set { autoHideHost = value; }
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
        [XmlElement("Content")]
        public QuaneniaSoftware.Windows.Serialization.XmlObjectBase Content {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Gets the rafting hosts.
        /// </summary>
        /// <value>The rafting hosts.</value>
        public XmlRaftingHostCollection RaftingHosts {
            get { return raftingHosts; }
        }

        /// <summary>
        /// Gets the tool windows.
        /// </summary>
        /// <value>The tool windows.</value>
        public XmlToolWindowCollection ToolWindows {
            get { return toolWindows; }
        }
    }
}
