namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
    using System.Windows;

    /// <summary>
    /// Provides methods and properties to objects which take part in magnetic behavior.
    /// </summary>
    public interface IMagneticWindow {

        /// <summary>
        /// Determines whether this window can snap to another specified window.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <returns>If the method returns <c>true</c> the window can snap to specified window.</returns>
        bool CanSnapTo(IMagneticWindow window);

        /// <summary>
        /// The location of this window in screen coordinates.
        /// </summary>
        /// <value>The location.</value>
        Point Location { get; }

        /// <summary>
        /// Gets the size of this window in screen cooridinates.
        /// </summary>
        /// <value>The size.</value>
        Size Size { get; }
    }
}
