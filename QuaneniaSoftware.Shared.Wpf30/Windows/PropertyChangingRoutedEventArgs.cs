using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that is raised before a property value changes, which a handler may cancel
	/// or whose new value a handler may change.
	/// </summary>
	/// <typeparam name="T">The type of the property.</typeparam>
	public class PropertyChangingRoutedEventArgs<T> : CancelRoutedEventArgs {
		
		/// <summary>
		/// The old value is fixed at construction; the new value is what the raiser applies after the event
		/// unless a handler sets Cancel.
		/// </summary>
		private T oldValue;
		private T newValue;
		
		/// <summary>
		/// Initializes a new instance of the PropertyChangingRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The current value.</param>
		/// <param name="newValue">The proposed new value.</param>
		public PropertyChangingRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent) {
			this.oldValue = oldValue;
			this.newValue = newValue;
		}
		
		/// <summary>
		/// Gets the current value of the property.
		/// </summary>
		public T OldValue {
			get { return oldValue; }
		}
		
		/// <summary>
		/// Gets or sets the value the property will take.
		/// </summary>
		public T NewValue {
			get { return newValue; }
			set { newValue = value; }
		}

	}

}
