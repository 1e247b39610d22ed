namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that involves an <see cref="object"/> item.
	/// </summary>
	public class ObjectItemRoutedEventArgs : ItemRoutedEventArgs<object> {
		
		/// <summary>
		/// Initializes a new instance of the ObjectItemRoutedEventArgs class.
		/// </summary>
		/// <param name="item">The item involved in the event.</param>
		public ObjectItemRoutedEventArgs(object item) : base(item) {
		}

	}

}
