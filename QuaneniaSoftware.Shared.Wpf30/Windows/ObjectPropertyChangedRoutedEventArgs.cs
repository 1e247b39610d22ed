using System;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that reports the change of a <see cref="Object"/> property value.
	/// </summary>
	public class ObjectPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<object> {
		
		/// <summary>
		/// Initializes a new instance of the ObjectPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public ObjectPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, object oldValue, object newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
