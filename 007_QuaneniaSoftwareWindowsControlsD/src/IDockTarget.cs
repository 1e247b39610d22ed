namespace QuaneniaSoftware.Windows.Controls.Docking {

    /// <summary>
    /// Provides access to a <see cref="DockSite"/>.
    /// </summary>
    public interface IDockTarget {

        /// <summary>
        /// Gets the <see cref="DockSite"/>.
        /// </summary>
        DockSite DockSite { get; }
    }
}
