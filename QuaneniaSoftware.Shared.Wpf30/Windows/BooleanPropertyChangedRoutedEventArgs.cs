using System;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that reports the change of a <see cref="Boolean"/> property value.
	/// </summary>
	public class BooleanPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<bool> {
		
		/// <summary>
		/// Initializes a new instance of the BooleanPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public BooleanPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, bool oldValue, bool newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
