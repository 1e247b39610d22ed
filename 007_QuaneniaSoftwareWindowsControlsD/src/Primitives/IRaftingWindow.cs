namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
    using System;
    using System.Windows;

    /// <summary>
    /// Provides functionality for a rafting window.
    /// </summary>
    public interface IRaftingWindow {

        /// <summary>
        /// Attempts to activate the window.
        /// </summary>
        /// <returns><c>true</c> if successful.</returns>
        bool Activate();

        /// <summary>
        /// Notifies listeners that the window has been activated.
        /// </summary>
        event EventHandler Activated;

        /// <summary>
        /// Closes the window for a given reason.
        /// </summary>
        /// <param name="closeReason">The close reason.</param>
        void Close(DockingWindowCloseReason closeReason);

        /// <summary>
        /// Notifies listeners that the window has been closed.
        /// </summary>
        event EventHandler Closed;

        /// <summary>
        /// Gets the desired size.
        /// </summary>
        Size DesiredSize { get; }

        /// <summary>
        /// Gets the dock site associated with the window.
        /// </summary>
        DockSite DockSite { get; }

        /// <summary>
        /// Gets whether the window is currently closing.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the window is currently closing; otherwise, <c>false</c>.
        /// </value>
        bool IsClosing { get; }

        /// <summary>
        /// Gets whether the window's visibility is such that it is being shown.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the window is visible; otherwise, <c>false</c>.
        /// </value>
        bool IsVisible { get; }

        /// <summary>
        /// Gets the location.
        /// </summary>
        Point Location { get; }

        /// <summary>
        /// Notifies listeners that the window's location has been changed.
        /// </summary>
        event EventHandler LocationChanged;

        /// <summary>
        /// Gets the wrapper rafting host data.
        /// </summary>
        RaftingHost RaftingHost { get; }

        /// <summary>
        /// Setups the window to allow display of a container.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="size">The size.</param>
        void Setup(Point? position, Size size);

        /// <summary>
        /// Shows the window.
        /// </summary>
        void Show();

        /// <summary>
        /// Gets the single indivual window container, if any.
        /// </summary>
        DockingWindowContainer SingleContainer { get; }

        /// <summary>
        /// Snaps the window to the screen.
        /// </summary>
        void SnapToScreen();

        /// <summary>
        /// Gets or sets the visibility.
        /// </summary>
        Visibility Visibility { get; set; }
    }
}
