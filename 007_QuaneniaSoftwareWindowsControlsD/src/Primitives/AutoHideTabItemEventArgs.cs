namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
    using System.Windows;
    using QuaneniaSoftware.Windows;

    /// <summary>
    /// Represents arguments for a routed event that involves a specific <see cref="AutoHideTabItem"/>.
    /// </summary>
    internal class AutoHideTabItemEventArgs : ItemRoutedEventArgs<AutoHideTabItem> {

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHideTabItemEventArgs"/> class.
        /// </summary>
        /// <param name="item">The <see cref="AutoHideTabItem"/> affected.</param>
        /// <param name="routedEvent">Identifies the routed event associated with the arguments.</param>
        /// <param name="source">The object that raised the event (preferably the sender).</param>
        public AutoHideTabItemEventArgs(AutoHideTabItem item, RoutedEvent routedEvent, object source)
            : base(item, routedEvent, source) {
        }
    }
}
