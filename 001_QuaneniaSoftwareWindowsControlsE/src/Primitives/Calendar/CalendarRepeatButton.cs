using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a repeating button, which is used in conjunction with other calendar controls.
	/// </summary>
	public class CalendarRepeatButton : RepeatButton {

		/// <summary>
		/// Initializes the <see cref="CalendarRepeatButton" /> type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarRepeatButton() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarRepeatButton), new FrameworkPropertyMetadata(typeof(CalendarRepeatButton)));
		}
	}
}
