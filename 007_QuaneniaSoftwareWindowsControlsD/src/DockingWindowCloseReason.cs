namespace QuaneniaSoftware.Windows.Controls.Docking {

    /// <summary>
    /// Specifies the reasons for closing a docking window.
    /// </summary>
    public enum DockingWindowCloseReason {
        /// <summary>
        /// The primary document window has closed.
        /// </summary>
        ClosePrimaryDocument,
        /// <summary>
        /// A dock site has been unloaded.
        /// </summary>
        DockSiteUnload,
        /// <summary>
        /// A dock site has been cleared of all content and windows.
        /// </summary>
        LayoutCleared,
        /// <summary>
        /// A rafting host's last rafting window has closed.
        /// </summary>
        RaftingWindowClosed,
        /// <summary>
        /// Other reason.
        /// </summary>
        Other
    }
}
