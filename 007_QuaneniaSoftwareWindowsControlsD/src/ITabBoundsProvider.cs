/// <summary>
/// Provides the bounds of the tabs a tab panel shows.
/// </summary>
internal interface ITabBoundsProvider {

	/// <summary>
	/// Returns the layout bounds of each tab, <see cref="System.Windows.Rect.Empty"/> for a tab that is not shown.
	/// </summary>
	/// <returns>The bounds of the tabs, in the order of the panel's children.</returns>
	System.Windows.Rect[] GetTabBounds();
}
