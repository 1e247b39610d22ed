using System.Windows;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a cancelable routed event.
	/// </summary>
	public class CancelRoutedEventArgs : RoutedEventArgs {
		
		/// <summary>
		/// Set by a handler on the route; the raiser reads it after the event to decide whether to go on.
		/// </summary>
		private bool cancel;
		
		/// <summary>
		/// Initializes a new instance of the CancelRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		public CancelRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent) {
		}
		
		/// <summary>
		/// Initializes a new instance of the CancelRoutedEventArgs class.
		/// </summary>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="source">An alternate source that will be reported when the event is handled.</param>
		public CancelRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) {
		}
		
		/// <summary>
		/// Gets or sets whether the action that raised the event should be canceled.
		/// </summary>
		public bool Cancel {
			get { return cancel; }
			set { cancel = value; }
		}

	}

}
