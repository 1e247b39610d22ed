namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Specifies the state of a docking window.
	/// </summary>
	public enum DockingWindowState {
		/// <summary>
		/// The window is shown in a tab group on a dock site.
		/// </summary>
		Docked,
		/// <summary>
		/// The window is shown on a dock site.
		/// </summary>
		Undocked,
		/// <summary>
		/// The window is floating outside of an application's client area.
		/// </summary>
		Floating,
		/// <summary>
		/// The window is shown in a tab group within a document area.
		/// </summary>
		Document,
		/// <summary>
		/// The window is in an auto-hide flyout on a dock site.
		/// </summary>
		AutoHide
	}
}
