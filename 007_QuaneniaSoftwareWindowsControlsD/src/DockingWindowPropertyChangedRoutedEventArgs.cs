using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking
{
	/// <summary>
	/// Contains information about a property change involving a <see cref="DockingWindow"/>.
	/// </summary>
	public class DockingWindowPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<DockingWindow>
	{
		/// <summary>
		/// Initializes a new instance of the DockingWindowPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public DockingWindowPropertyChangedRoutedEventArgs(DockingWindow oldValue, DockingWindow newValue)
			: base(oldValue, newValue) { }

		/// <summary>
		/// Initializes a new instance of the DockingWindowPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event identifier for this instance of the <see cref="RoutedEventArgs"/> class.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public DockingWindowPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DockingWindow oldValue, DockingWindow newValue)
			: base(routedEvent, oldValue, newValue) { }

		/// <summary>
		/// Initializes a new instance of the DockingWindowPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event identifier for this instance of the <see cref="RoutedEventArgs"/> class.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="source">An alternate source that will be reported when the event is handled.</param>
		public DockingWindowPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DockingWindow oldValue, DockingWindow newValue, object source)
			: base(routedEvent, oldValue, newValue, source) { }
	}
}
