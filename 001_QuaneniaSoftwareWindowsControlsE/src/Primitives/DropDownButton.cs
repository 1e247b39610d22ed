/*
 * Toggle button that adds one bool dependency property, IsTransparencyModeEnabled, which defaults
 * to false, and points its default style key at its own type so WPF looks up a style for
 * DropDownButton instead of reusing the ToggleButton style.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	public class DropDownButton : ToggleButton
	{
		public static readonly DependencyProperty IsTransparencyModeEnabledProperty;

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DropDownButton()
		{
			IsTransparencyModeEnabledProperty = DependencyProperty.Register("IsTransparencyModeEnabled", typeof(bool), typeof(DropDownButton), new FrameworkPropertyMetadata(false));
			// The override is set in the static constructor so it applies before any instance is
			// created and its style is resolved.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DropDownButton), new FrameworkPropertyMetadata(typeof(DropDownButton)));
		}

		public DropDownButton()
		{
		}

		public bool IsTransparencyModeEnabled
		{
			get
			{
				// The cast cannot receive null because the property is registered as bool with a
				// false default.
				return (bool)this.GetValue(DropDownButton.IsTransparencyModeEnabledProperty);
			}
			set
			{
				this.SetValue(DropDownButton.IsTransparencyModeEnabledProperty, value);
			}
		}
	}
}
