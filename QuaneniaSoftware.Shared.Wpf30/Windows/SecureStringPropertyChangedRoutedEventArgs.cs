using System.Security;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that reports the change of a <see cref="SecureString"/> property value.
	/// </summary>
	public class SecureStringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<SecureString> {
		
		/// <summary>
		/// Initializes a new instance of the SecureStringPropertyChangedRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public SecureStringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
