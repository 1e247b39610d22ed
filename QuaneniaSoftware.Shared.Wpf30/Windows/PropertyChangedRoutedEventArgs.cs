using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that reports the change of a property value.
	/// </summary>
	/// <typeparam name="T">The type of the property.</typeparam>
	public class PropertyChangedRoutedEventArgs<T> : RoutedEventArgs {
		
		/// <summary>
		/// Both values are fixed at construction; the change has already happened.
		/// </summary>
		private T oldValue;
		private T newValue;
		
		/// <summary>
		/// Initializes a new instance of the PropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public PropertyChangedRoutedEventArgs(T oldValue, T newValue) {
			this.oldValue = oldValue;
			this.newValue = newValue;
		}
		
		/// <summary>
		/// Initializes a new instance of the PropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public PropertyChangedRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent) {
			this.oldValue = oldValue;
			this.newValue = newValue;
		}
		
		/// <summary>
		/// Initializes a new instance of the PropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="source">An alternate source that will be reported when the event is handled.</param>
		public PropertyChangedRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue, object source) : base(routedEvent, source) {
			this.oldValue = oldValue;
			this.newValue = newValue;
		}
		
		/// <summary>
		/// Gets the old value of the property.
		/// </summary>
		public T OldValue {
			get { return oldValue; }
		}
		
		/// <summary>
		/// Gets the new value of the property.
		/// </summary>
		public T NewValue {
			get { return newValue; }
		}

	}

}
