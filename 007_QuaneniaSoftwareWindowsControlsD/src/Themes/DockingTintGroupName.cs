namespace QuaneniaSoftware.Windows.Controls.Docking.Themes {

    /// <summary>
    /// Specifies the group name of a part to be tinted.
    /// </summary>
    public enum DockingTintGroupName {
        /// <summary>
        /// The part is in the docking window group.
        /// </summary>
        Window,
        /// <summary>
        /// The part is in the docking window title bar button group.
        /// </summary>
        WindowTitleBarButton,
    }
}
