namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the serializable version of a <see cref="RaftingHost"/>.
    /// </summary>
    [XmlType("RaftingHost")]
    public class XmlRaftingHost : QuaneniaSoftware.Windows.Serialization.XmlObjectBase {
        private double left;
        private double top;
        /// <summary>
        /// Created here since ToolWindows has no setter for the serializer to use.
        /// </summary>
        private XmlToolWindowCollection toolWindows = new XmlToolWindowCollection();

        /// <summary>
        /// Gets or sets the position of the left edge of the rafting window.
        /// </summary>
        /// <value>The position of the left edge.</value>
        [XmlAttribute("Left")]
        public double Left {
            get { return left; }
            set { left = value; }
        }

        /// <summary>
        /// Gets or sets the position of the top edge of the rafting window.
        /// </summary>
        /// <value>The position of the top edge.</value>
        [XmlAttribute("Top")]
        public double Top {
            get { return top; }
            set { top = value; }
        }

        /// <summary>
        /// Gets the tool windows of the rafting host.
        /// </summary>
        /// <value>The tool windows of the rafting host.</value>
        public XmlToolWindowCollection ToolWindows {
            get { return toolWindows; }
        }
    }
}
