using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents the base class for a breadcrumb button.
	/// </summary>
	public abstract class BreadcrumbButtonBase : PopupButton {

		// Private
		private Breadcrumb _breadcrumb;
		private Path _pathIndicator;

		#region Static Constructor

		/// <summary>
		/// Initializes the <see cref="BreadcrumbButtonBase"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BreadcrumbButtonBase() {

			// Change the default AutomationProperties.Name value
			AutomationProperties.NameProperty.OverrideMetadata(
				typeof(BreadcrumbButtonBase),
				new FrameworkPropertyMetadata("Navigation during build")
			);

			PopupButton.IsPopupOpenProperty.OverrideMetadata(
				typeof(BreadcrumbButtonBase),
				new FrameworkPropertyMetadata(
					false,
					OnIsPopupOpenChanged
				)
			);

			PopupButton.PopupIndicatorProperty.OverrideMetadata(
				typeof(BreadcrumbButtonBase),
				new FrameworkPropertyMetadata(
					null,
					(d, baseValue) => baseValue ?? ((BreadcrumbButtonBase)d)._pathIndicator
				)
			);

		}

		#endregion
		
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="BreadcrumbButtonBase"/> class.
		/// </summary>
		protected BreadcrumbButtonBase() {

			// Create the path geometry for the indicator
			Geometry geometry = Geometry.Parse("M 0,0 L 5.5,4.5 L 0,9 Z");
			
			// Create the path indicator
			_pathIndicator = new Path() {
				Data = geometry,
				MinWidth = 11d,
				RenderTransform = new RotateTransform() { Angle = 0, CenterX = 5.5, CenterY = 4.5 }
			};

			// Bind the path indicator to this
			Binding binding = new Binding("Foreground") { Source = this };
			_pathIndicator.SetBinding(Path.FillProperty, binding);

			this.CoerceValue(PopupButton.PopupIndicatorProperty);

		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Initializes the popup's context menu.
		/// </summary>
		private void InitializePopup() {

			// Unwire the previous popup menu
			if (this.PopupMenu != null)
				this.UnwirePopup(this.PopupMenu);

			// Find the parent breadcrumb
			_breadcrumb = VisualTreeHelperExtended.GetAncestor(this, typeof(Breadcrumb)) as Breadcrumb;

			// If it has child items
			ContextMenu contextMenu = this.GenerateContextMenu();
			if ((contextMenu != null) && (contextMenu.Items.Count > 0)) {

				// Wire up the new context menu
				this.PopupMenu = contextMenu;
				this.PopupMenu.LostMouseCapture += this.OnPopupMenuLostMouseCapture;
				this.PopupMenu.MouseMove += this.OnPopupMenuMouseMove;
				this.PopupMenu.Closed += this.OnPopupMenuClosed;
				this.PopupMenu.Opened += this.OnPopupMenuOpened;
				KeyboardNavigation.SetTabNavigation(this.PopupMenu, KeyboardNavigationMode.Once);
				KeyboardNavigation.SetControlTabNavigation(this.PopupMenu, KeyboardNavigationMode.Once);

			}
			else
				this.PopupMenu = null;

		}

		/// <summary>
		/// Returns an <see cref="ContextMenu"/> to be opened.
		/// </summary>
		/// <returns>A new <see cref="ContextMenu"/>.</returns>
		protected abstract ContextMenu GenerateContextMenu();

		/// <summary>
		/// Called when the popup is opened.
		/// </summary>
		/// <param name="e">A <see cref="QuaneniaSoftware.Windows.CancelRoutedEventArgs"/> that contains the event data.</param>
		protected override void OnPopupOpening(CancelRoutedEventArgs e) {

			// Update the popup
			this.InitializePopup();

			// Call base method
			base.OnPopupOpening(e);

		}

		/// <summary>
		/// Unwires all events wired up to the specified popup.
		/// </summary>
		/// <param name="popup">The <see cref="ContextMenu"/> that is being unwired.</param>
		private void UnwirePopup(ContextMenu popup) {

			if (popup != null) {

				// Cleanup events
				popup.LostMouseCapture -= this.OnPopupMenuLostMouseCapture;
				popup.MouseMove -= this.OnPopupMenuMouseMove;
				popup.Opened -= this.OnPopupMenuOpened;
				popup.Closed -= this.OnPopupMenuClosed;
				if (object.ReferenceEquals(popup, this.PopupMenu)) {

					// Disable hover-based popup behavior on the parent breadcrumb
					if (_breadcrumb != null)
						_breadcrumb.AutoOpenPopups = false;

					// Clear properties
					this.PopupMenu = null;
					_breadcrumb = null;

				}

			}

		}

		/// <summary>
		/// Occurs when the popup's mouse capture is lost.
		/// </summary>
		private void OnPopupMenuLostMouseCapture(object sender, MouseEventArgs e) {

			// If the left or right button is pressed, disable hover-based popup behavior on the parent breadcrumb
			if ((e.LeftButton == MouseButtonState.Pressed) || (e.RightButton == MouseButtonState.Pressed)) {
				if (_breadcrumb != null)
					_breadcrumb.AutoOpenPopups = false;
			}

		}

		/// <summary>
		/// Occurs when the popup's mouse is moved while capture is active.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnPopupMenuMouseMove(object sender, MouseEventArgs e) {
			if (_breadcrumb != null) _breadcrumb.OnPopupMenuMouseMove(this, e);
		}

		/// <summary>
		/// Occurs when the popup is opened.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnPopupMenuOpened(object sender, RoutedEventArgs e) {
			if (_breadcrumb != null) _breadcrumb.AutoOpenPopups = true;
		}

		/// <summary>
		/// Occurs when the popup is closed.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnPopupMenuClosed(object sender, RoutedEventArgs e) {
			this.UnwirePopup((ContextMenu)sender);
		}

		/// <summary>
		/// Occurs when the value of the IsPopupOpen property changes.
		/// </summary>
		private static void OnIsPopupOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {

			BreadcrumbButtonBase breadcrumbButton = (BreadcrumbButtonBase)d;
			RotateTransform renderTransform = null;
			if ((breadcrumbButton._pathIndicator != null) && (breadcrumbButton._pathIndicator == breadcrumbButton.PopupIndicator))
				renderTransform = breadcrumbButton._pathIndicator.RenderTransform as RotateTransform;

			if (renderTransform != null) {

				// Animate the rotation of the right arrow button
				if (breadcrumbButton.IsPopupOpen) {
					DoubleAnimation animation = new DoubleAnimation(90d, new Duration(TimeSpan.FromMilliseconds(150)));
					renderTransform.BeginAnimation(RotateTransform.AngleProperty, animation, HandoffBehavior.Compose);
				}
				else {
					DoubleAnimation animation = new DoubleAnimation(0d, new Duration(TimeSpan.FromMilliseconds(150)));
					renderTransform.BeginAnimation(RotateTransform.AngleProperty, animation, HandoffBehavior.Compose);
				}

			}

		}

		/// <summary>
		/// Closes the drop down button.
		/// </summary>
		public void Close() {

			ContextMenu popupMenu = this.PopupMenu;
			if (popupMenu == null || !this.IsPopupOpen)
				return;

			this.UnwirePopup(popupMenu);

			popupMenu.IsOpen = false;
			this.IsPopupOpen = false;
			this.PopupMenu = null;

		}

		/// <summary>
		/// Returns a new <see cref="MenuItem"/> with the specified data.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="breadcrumbCommon">The <see cref="IBreadcrumbCommon"/> to reference for settings.</param>
		/// <param name="isExpanded">Whether the menu item is expanded.</param>
		/// <param name="commandTarget">The command target.</param>
		/// <param name="commandParameter">The command parameter.</param>
		protected static MenuItem CreateMenuItem(object data, IBreadcrumbCommon breadcrumbCommon, bool isExpanded, IInputElement commandTarget, object commandParameter) {

			MenuItem menuItem = new MenuItem() {
				DataContext = data
			};

			if (!(data is BreadcrumbItem))
				menuItem.Header = data;

			menuItem.Command = Breadcrumb.SelectItem;
			menuItem.CommandTarget = commandTarget;
			menuItem.CommandParameter = commandParameter;

			if (breadcrumbCommon != null) {
				Style style = null;
				if (isExpanded) {
					style = breadcrumbCommon.MenuItemContainerExpandedStyle;
					if ((style == null) && (breadcrumbCommon.MenuItemContainerExpandedStyleSelector != null))
						style = breadcrumbCommon.MenuItemContainerExpandedStyleSelector.SelectStyle(data, menuItem);
				}
				if (style == null) {
					style = breadcrumbCommon.MenuItemContainerStyle;
					if ((style == null) && (breadcrumbCommon.MenuItemContainerStyleSelector != null))
						style = breadcrumbCommon.MenuItemContainerStyleSelector.SelectStyle(data, menuItem);
				}
				if (style != null)
					menuItem.Style = style;

				DataTemplate itemTemplate = isExpanded ? breadcrumbCommon.MenuItemExpandedTemplate : null;
				DataTemplateSelector itemTemplateSelector = isExpanded ? breadcrumbCommon.MenuItemExpandedTemplateSelector : null;
				if ((itemTemplate == null) && (itemTemplateSelector == null)) {
					itemTemplate = breadcrumbCommon.MenuItemTemplate;
					itemTemplateSelector = breadcrumbCommon.MenuItemTemplateSelector;
				}
				menuItem.HeaderTemplate = itemTemplate;
				menuItem.HeaderTemplateSelector = itemTemplateSelector;
			}

			return menuItem;
		}

		#endregion

	}

}
