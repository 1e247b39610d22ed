using System.Security;
using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that is raised before a change of a <see cref="SecureString"/> property value.
	/// </summary>
	public class SecureStringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<SecureString> {
		
		/// <summary>
		/// Initializes a new instance of the SecureStringPropertyChangingRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="oldValue">The current value.</param>
		/// <param name="newValue">The proposed new value.</param>
		public SecureStringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) {
		}

	}

}
