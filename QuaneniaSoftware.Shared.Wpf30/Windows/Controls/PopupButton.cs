using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls {
	
	/// <summary>
	/// Represents a button that opens a popup menu when it is clicked.
	/// </summary>
	public class PopupButton : Button {
		
		/// <summary>
		/// Identifies the <see cref="PopupOpening"/> routed event.
		/// </summary>
		public static readonly RoutedEvent PopupOpeningEvent = EventManager.RegisterRoutedEvent("PopupOpening", RoutingStrategy.Bubble, typeof(EventHandler<CancelRoutedEventArgs>), typeof(PopupButton));
		
		/// <summary>
		/// Identifies the <see cref="IsPopupOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(PopupButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsPopupOpenPropertyChanged));
		
		/// <summary>
		/// Identifies the <see cref="PopupIndicator"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PopupIndicatorProperty = DependencyProperty.Register("PopupIndicator", typeof(object), typeof(PopupButton), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Identifies the <see cref="PopupMenu"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PopupMenuProperty = DependencyProperty.Register("PopupMenu", typeof(ContextMenu), typeof(PopupButton), new FrameworkPropertyMetadata(null));
		
		/// <summary>
		/// Occurs before the popup opens, allowing it to be canceled.
		/// </summary>
		public event EventHandler<CancelRoutedEventArgs> PopupOpening {
			add { AddHandler(PopupOpeningEvent, value); }
			remove { RemoveHandler(PopupOpeningEvent, value); }
		}
		
		/// <summary>
		/// Gets or sets whether the popup is open.
		/// </summary>
		public bool IsPopupOpen {
			get { return (bool)GetValue(IsPopupOpenProperty); }
			set { SetValue(IsPopupOpenProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the content that indicates the button has a popup.
		/// </summary>
		public object PopupIndicator {
			get { return GetValue(PopupIndicatorProperty); }
			set { SetValue(PopupIndicatorProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="ContextMenu"/> that the button opens.
		/// </summary>
		public ContextMenu PopupMenu {
			get { return (ContextMenu)GetValue(PopupMenuProperty); }
			set { SetValue(PopupMenuProperty, value); }
		}
		
		/// <summary>
		/// Opens the popup when the button is clicked.
		/// </summary>
		protected override void OnClick() {
			IsPopupOpen = true;
			base.OnClick();
		}
		
		/// <summary>
		/// Raises the <see cref="PopupOpening"/> event before the popup opens.
		/// </summary>
		/// <param name="e">A <see cref="CancelRoutedEventArgs"/> that contains the event data; setting Cancel keeps the popup closed.</param>
		protected virtual void OnPopupOpening(CancelRoutedEventArgs e) {
			RaiseEvent(e);
		}
		
		/// <summary>
		/// Opens or closes the <see cref="PopupMenu"/> when <see cref="IsPopupOpen"/> changes.
		/// </summary>
		private static void OnIsPopupOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PopupButton button = (PopupButton)d;
			if ((bool)e.NewValue) {
				CancelRoutedEventArgs args = new CancelRoutedEventArgs(PopupOpeningEvent, button);
				button.OnPopupOpening(args);
				ContextMenu popupMenu = button.PopupMenu;
				if (args.Cancel || (popupMenu == null)) {
					button.IsPopupOpen = false;
					return;
				}
				popupMenu.PlacementTarget = button;
				popupMenu.Placement = PlacementMode.Bottom;
				popupMenu.Closed += button.OnPopupMenuClosed;
				popupMenu.IsOpen = true;
			}
			else {
				ContextMenu popupMenu = button.PopupMenu;
				if (popupMenu != null)
					popupMenu.IsOpen = false;
			}
		}
		
		/// <summary>
		/// Marks the popup closed when the opened menu closes.
		/// </summary>
		private void OnPopupMenuClosed(object sender, RoutedEventArgs e) {
			((ContextMenu)sender).Closed -= OnPopupMenuClosed;
			IsPopupOpen = false;
		}

	}

}
