using System;
using System.Windows;
using QuaneniaSoftware.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking
{
    /// <summary>
    /// A basic event args class for <see cref="DockingWindow"/> instances.  This can be used
    /// as the base class for any <see cref="DockingWindow"/> routed event.
    /// </summary>
    public class DockingWindowEventArgs : CancelRoutedEventArgs
    {
        /// <summary>
        /// Holds the window given at construction until a handler replaces it through the Window
        /// property; it stays null only when null was passed in.
        /// </summary>
        private DockingWindow window = null;

        /// <summary>
        /// Initializes a new instance of the DockingWindowEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        public DockingWindowEventArgs(DockingWindow window) : this(window, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DockingWindowEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        /// <param name="routedEvent">The routed event identifier for this instance.</param>
        public DockingWindowEventArgs(DockingWindow window, RoutedEvent routedEvent) : this(window, routedEvent, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DockingWindowEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        /// <param name="routedEvent">The routed event identifier for this instance.</param>
        /// <param name="source">An alternate source that will be reported when the event is handled.</param>
        /// <remarks>You can use this constructor to initialize the RoutedEvent that is raised and to provide 
        /// an alternate source for the event. The alternate source is used to change the outcome of 
        /// <see cref="RoutedEventArgs.Source">RoutedEventArgs.Source</see>
        /// as the event travels its route, where normally the element that raised the event is the 
        /// event source that gets reported.</remarks>
        public DockingWindowEventArgs(DockingWindow window, RoutedEvent routedEvent, Object source) : base(routedEvent, source)
        {
            // The window is stored without a null check; every shorter constructor funnels here,
            // passing null for the routed event and source it omits.
            this.window = window;
        }

        /// <summary>
        /// Gets or sets the DockingWindow instance.
        /// </summary>
        /// <value>The DockingWindow instance.</value>
        public DockingWindow Window
        {
            // Returns the field as stored, with no copy and no check, so null is returned when
            // null was passed in or set.
            get { return window; }
            // The setter lets any handler on the route replace the window, and later handlers and
            // the raising code then read the new value rather than the one passed to the
            // constructor.
            set { window = value; }
        }
    }

    /// <summary>
    /// A basic event args class for <see cref="DockingWindow"/> instances that occur from the context menu.  
    /// This can be used as the base class for any <see cref="DockingWindow"/> routed event.
    /// </summary>
    public class DockingWindowContextMenuEventArgs : DockingWindowEventArgs
    {
        /// <summary>
        /// The field starts as null and no constructor takes a menu, so it stays null until the
        /// code raising the event or a handler assigns one through the property.
        /// </summary>
        private ContextMenu contextMenu = null;

        /// <summary>
        /// Initializes a new instance of the DockingWindowContextMenuEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        public DockingWindowContextMenuEventArgs(DockingWindow window) : this(window, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DockingWindowContextMenuEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        /// <param name="routedEvent">The routed event identifier for this instance.</param>
        public DockingWindowContextMenuEventArgs(DockingWindow window, RoutedEvent routedEvent) : this(window, routedEvent, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DockingWindowContextMenuEventArgs class.
        /// </summary>
        /// <param name="window">The DockingWindow instance.</param>
        /// <param name="routedEvent">The routed event identifier for this instance.</param>
        /// <param name="source">An alternate source that will be reported when the event is handled.</param>
        /// <remarks>You can use this constructor to initialize the RoutedEvent that is raised and to provide 
        /// an alternate source for the event. The alternate source is used to change the outcome of 
        /// <see cref="RoutedEventArgs.Source">RoutedEventArgs.Source</see>
        /// as the event travels its route, where normally the element that raised the event is the 
        /// event source that gets reported.</remarks>
        public DockingWindowContextMenuEventArgs(DockingWindow window, RoutedEvent routedEvent, Object source) : base(window, routedEvent, source)
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="ContextMenu"/> that is shown for a tab or window, depending on the 
        /// nesting type of the window.
        /// </summary>
        /// <value>The <see cref="ContextMenu"/> that is shown for a tab or window, depending on the 
        /// nesting type of the window.</value>
        public ContextMenu ContextMenu
        {
            // The getter returns whatever the last handler stored, so a handler later on the route
            // sees any menu an earlier handler set in place of the original.
            get { return contextMenu; }
            // No null check is made, so a handler can set null, and later readers must be ready
            // for that.
            set { contextMenu = value; }
        }
    }
}
