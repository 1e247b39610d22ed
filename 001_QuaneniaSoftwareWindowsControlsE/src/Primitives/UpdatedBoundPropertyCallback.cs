namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows;

	/// <summary>
	/// Represents the method called after a <see cref="SyncBindingWorker"/> has written a value to one of its bound properties.
	/// </summary>
	/// <param name="element">The element whose property was written.</param>
	/// <param name="property">The property that was written.</param>
	public delegate void UpdatedBoundPropertyCallback(FrameworkElement element, object property);
}
