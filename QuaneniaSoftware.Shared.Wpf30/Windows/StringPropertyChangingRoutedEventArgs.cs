using System;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that is raised before a change of a <see cref="String"/> property value.
	/// </summary>
	public class StringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<string> {
		
		/// <summary>
		/// Initializes a new instance of the StringPropertyChangingRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The current value.</param>
		/// <param name="newValue">The proposed new value.</param>
		public StringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
