using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives
{
	/// <summary>
	/// Represents a splitable button that hosts a <see cref="RibbonApplicationMenu"/>.
	/// </summary>
	public class ApplicationButton : PopupButton
	{
		#region Static Constructor

		/// <summary>
		/// Static constructor
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")] // Justification="Performance is not critical for initialization of this control. Ease of maintenance is more important."
		static ApplicationButton() {
			System.Windows.Automation.AutomationProperties.NameProperty.OverrideMetadata(typeof(ApplicationButton), new FrameworkPropertyMetadata(UIResources.ApplicationButtonAutomationName));
			
			// Override the DefaultStyleKeyProperty metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ApplicationButton), new FrameworkPropertyMetadata(typeof(ApplicationButton)));

			PopupControlService.PopupHasBorderProperty.OverrideMetadata(typeof(ApplicationButton), new FrameworkPropertyMetadata(false));

			CloneService.CanCloneToQuickAccessToolBarProperty.OverrideMetadata(typeof(ApplicationButton), new FrameworkPropertyMetadata(false));
			
			// Set the Context property metadata
			RibbonControlService.ContextProperty.OverrideMetadata(typeof(ApplicationButton), new FrameworkPropertyMetadata(ControlContext.ApplicationButton));
			
			EventManager.RegisterClassHandler(typeof(ApplicationButton), AccessKeyManager.AccessKeyPressedEvent, new AccessKeyPressedEventHandler(RibbonControlService.OnAccessKeyPressed));
		}

		#endregion
		
		#region Private Members
		
		private DateTime lastMouseDownTime = DateTime.MinValue;
		private Point lastMouseDownPosition;

		/// <summary>
		/// Processes a left mouse button press on the button.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> object that contains the event data.</param>
		/// <param name="closePopup">Whether the popup should be closed instead of processing the press normally.</param>
		internal void ProcessMouseLeftButtonDown(MouseButtonEventArgs e, bool closePopup) {
			Rect toggleButtonRect = new Rect(new Point(0, 0), RenderSize);
			Point point = lastMouseDownPosition;
			lastMouseDownPosition = e.GetPosition(this);

			if (e.Handled)
				return;

			// Ignore presses outside of the button
			if (!toggleButtonRect.Contains(lastMouseDownPosition))
				return;

			if (!BrowserInteropHelper.IsBrowserHosted) {
				// Determine whether this press completes a double-click
				TimeSpan interval = DateTime.Now.Subtract(lastMouseDownTime);
				bool isDoubleClick = interval.TotalMilliseconds < 500;
				if (isDoubleClick) {
					Rect appRect = Ribbon.GetDoubleClickBounds(point);
					if (!appRect.Contains(lastMouseDownPosition))
						isDoubleClick = false;
				}

				if (isDoubleClick) {
					// Close the parent window on a double-click
					Ribbon ribbon = (Ribbon)VisualTreeHelperExtended.GetAncestor(this, typeof(Ribbon));
					if ((ribbon != null) && (!ribbon.IsWindowCloseSuppressed())) {
						Window parentWindow = (Window)VisualTreeHelperExtended.GetAncestor(ribbon, typeof(Window));
						if (parentWindow != null) {
							parentWindow.Close();
							return;
						}
					}
					closePopup = true;
				}
			}

			// Close the popup if requested, otherwise process the press normally
			if (closePopup) {
				e.Handled = true;
				IsPopupOpen = false;
			}
			else
				base.OnMouseLeftButtonDown(e);

			lastMouseDownTime = DateTime.Now;
		}

		#endregion
		#region Protected Members
		
		/// <summary>
		/// Handles when an access key is pressed.
		/// </summary>
		/// <param name="e">A <see cref="AccessKeyEventArgs"/> object that contains the message data.</param>
		protected override void OnAccessKey(System.Windows.Input.AccessKeyEventArgs e) {
			base.OnAccessKey(e);

			if (e.IsMultiple)
				return;

			if ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Alt) != ModifierKeys.Alt)
				return;

			Dispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(this.ShowKeyTips), true);
		}
		
		/// <summary>
		/// Handles the left mouse button down event.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> object that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			this.ProcessMouseLeftButtonDown(e, false);
		}

		#endregion
		
		#region Private Members

		/// <summary>
		/// Shows the KeyTips for the ribbon.
		/// </summary>
		/// <param name="o">The parameter passed to the operation.</param>
		/// <returns>The return value of the operation.</returns>
		private object ShowKeyTips(object o) {
			// Show the KeyTips for the ribbon.
			Ribbon ribbon = (Ribbon)VisualTreeHelperExtended.GetAncestor(this, typeof(Ribbon));
			if (ribbon != null)
				KeyTipService.Current.Show(ribbon, this);
			return null;
		}
		#endregion
		#region Protected Members
		
		/// <summary>
		/// Called after the <see cref="IsPopupOpen"/> property changes to <see langword="true"/>.
		/// </summary>
		protected override void OnPopupOpened() {
			base.OnPopupOpened();
			Ribbon ribbon = (Ribbon)VisualTreeHelperExtended.GetAncestor(this, typeof(Ribbon));
			if (ribbon != null && ribbon.ApplicationMenu != null)
				Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate(object param) {
					ribbon.ApplicationMenu.OnShown((ApplicationButton)param);
					return null;
				}), this);
		}
		
		/// <summary>
		/// Called when something changes on layout.
		/// </summary>
		/// <param name="sizeInfo">Specifies the details of the <see cref="E:SizeChanged"/> routed event.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
			base.OnRenderSizeChanged(sizeInfo);
			if (((IPopupHost)this).GetPopup() != null)
				((IPopupHost)this).GetPopup().PlacementRectangle = new Rect(0, -4, this.ActualWidth + 8, Math.Max(0, this.ActualHeight - 14));
		}
		#endregion
	}
}
