/*
 * Sets class-wide defaults for a toggle button: a default accessibility name, no tab stop or
 * focus, a type-keyed default style and pixel snapping, with no behavior of its own.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents a toggle button used to open the minimized popup.
	/// </summary>
	public class NavigationBarMinimizedPopupToggleButton : ToggleButton {

		#region Static Constructor
		
		/// <summary>
		/// Initializes the <see cref="NavigationBarMinimizedPopupToggleButton"/> class.
		/// </summary>
		static NavigationBarMinimizedPopupToggleButton() {

			// Change the default AutomationProperties.Name value
			AutomationProperties.NameProperty.OverrideMetadata(
				typeof(NavigationBarMinimizedPopupToggleButton),
				new FrameworkPropertyMetadata("Additional panes")
			);

			// Keeps the button out of the Tab sequence by default; a per-instance value can still
			// override it.
			IsTabStopProperty.OverrideMetadata(
				typeof(NavigationBarMinimizedPopupToggleButton),
				new FrameworkPropertyMetadata(false)
			);

			// Makes the theme look up a style keyed to this type rather than reuse the plain
			// ToggleButton style.
			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(NavigationBarMinimizedPopupToggleButton),
				new FrameworkPropertyMetadata(typeof(NavigationBarMinimizedPopupToggleButton))
			);

			// With Focusable false, clicking the button does not take keyboard focus from the
			// element that holds it.
			FocusableProperty.OverrideMetadata(
				typeof(NavigationBarMinimizedPopupToggleButton),
				new FrameworkPropertyMetadata(
					false
				)
			);

			// Aligns rendering to device pixels so thin template edges stay sharp instead of
			// blurring across two pixels.
			SnapsToDevicePixelsProperty.OverrideMetadata(
				typeof(NavigationBarMinimizedPopupToggleButton),
				new FrameworkPropertyMetadata(true)
			);

		}
		
		#endregion

	}

}
