using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that involves a <see cref="DependencyObject"/> item.
	/// </summary>
	public class DependencyObjectItemRoutedEventArgs : ItemRoutedEventArgs<DependencyObject> {
		
		/// <summary>
		/// Initializes a new instance of the DependencyObjectItemRoutedEventArgs class.
		/// </summary>
		/// <param name="item">The item involved in the event.</param>
		public DependencyObjectItemRoutedEventArgs(DependencyObject item) : base(item) {
		}

	}

}
