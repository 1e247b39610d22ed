using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that involves a single item.
	/// </summary>
	/// <typeparam name="T">The type of the item.</typeparam>
	public class ItemRoutedEventArgs<T> : RoutedEventArgs {
		
		/// <summary>
		/// A handler may replace the item; the raiser reads it back after the event.
		/// </summary>
		private T item;
		
		/// <summary>
		/// Initializes a new instance of the ItemRoutedEventArgs class.
		/// </summary>
		/// <param name="item">The item involved in the event.</param>
		public ItemRoutedEventArgs(T item) {
			this.item = item;
		}
		
		/// <summary>
		/// Initializes a new instance of the ItemRoutedEventArgs class.
		/// </summary>
		/// <param name="item">The item involved in the event.</param>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="source">An alternate source that will be reported when the event is handled.</param>
		public ItemRoutedEventArgs(T item, RoutedEvent routedEvent, object source) : base(routedEvent, source) {
			this.item = item;
		}
		
		/// <summary>
		/// Gets or sets the item involved in the event.
		/// </summary>
		public T Item {
			get { return item; }
			set { item = value; }
		}

	}

}
