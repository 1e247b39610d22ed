namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the serializable version of a <see cref="ToolWindow"/>.
    /// </summary>
    [XmlType("ToolWindow")]
    public class XmlToolWindow : QuaneniaSoftware.Windows.Serialization.XmlObjectBase {
        private DockingWindowState state;
        private string title;
        private Guid uniqueId;

        /// <summary>
        /// Gets or sets the state of the window.
        /// </summary>
        /// <value>A <see cref="DockingWindowState"/> value.</value>
        [XmlAttribute("State")]
        public DockingWindowState State {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Gets or sets the title of the window.
        /// </summary>
        /// <value>The title of the window.</value>
        [XmlAttribute("Title")]
        public string Title {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Gets or sets the unique identifier of the window.
        /// </summary>
        /// <value>The unique identifier of the window.</value>
        [XmlAttribute("UniqueId")]
        public Guid UniqueId {
            get { return uniqueId; }
            set { uniqueId = value; }
        }
    }
}
