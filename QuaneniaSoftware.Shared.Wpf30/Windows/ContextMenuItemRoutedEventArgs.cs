using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides data for a routed event that involves a <see cref="ContextMenu"/>, which a handler may change or replace before it opens.
	/// </summary>
	public class ContextMenuItemRoutedEventArgs : ItemRoutedEventArgs<ContextMenu> {
		
		/// <summary>
		/// Initializes a new instance of the ContextMenuItemRoutedEventArgs class.
		/// </summary>
		/// <param name="item">The context menu involved in the event.</param>
		/// <param name="routedEvent">The routed event associated with the event args.</param>
		/// <param name="source">An alternate source that will be reported when the event is handled.</param>
		public ContextMenuItemRoutedEventArgs(ContextMenu item, RoutedEvent routedEvent, object source) : base(item, routedEvent, source) {
		}

	}

}
