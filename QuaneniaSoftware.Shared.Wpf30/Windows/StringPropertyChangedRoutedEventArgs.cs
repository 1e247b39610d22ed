using System;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that reports the change of a <see cref="String"/> property value.
	/// </summary>
	public class StringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<string> {
		
		/// <summary>
		/// Initializes a new instance of the StringPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public StringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
