namespace QuaneniaSoftware.Windows.Controls.Docking.Preview {
    using System;
    using System.Windows;

    /// <summary>
    /// Provides functionality in relation to a prevew window.
    /// </summary>
    public interface IPreviewWindow {

        /// <summary>
        /// Gets the desired size.
        /// </summary>
        Size DesiredSize { get; }

        /// <summary>
        /// Notifies listeners that the window has entered a 'move' condition.
        /// </summary>
        event EventHandler<DockingPreviewEventArgs> EnterMove;

        /// <summary>
        /// Notifies listeners that the window has exited a 'move' condition.
        /// </summary>
        event EventHandler<DockingPreviewEventArgs> ExitMove;

        /// <summary>
        /// Gets or sets whether the window is active.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the window is active; otherwise, <c>false</c>.
        /// </value>
        bool IsActive { get; set; }

        /// <summary>
        /// Gets the location.
        /// </summary>
        Point Location { get; }

        /// <summary>
        /// Notifies listeners that the window is currently moving.
        /// </summary>
        event EventHandler<DockingPreviewEventArgs> Moving;

        /// <summary>
        /// Setups the window by a specified control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="rootVisual">The root visual.</param>
        void SetupByControl(FrameworkElement control, FrameworkElement rootVisual);

        /// <summary>
        /// Setups the window by a specified window.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <param name="rootVisual">The root visual.</param>
        void SetupByWindow(Window window, FrameworkElement rootVisual);

        /// <summary>
        /// Starts the preview.
        /// </summary>
        bool StartPreview();

    }

}
