namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents a day in the month view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class DayItem : ViewItemBase {

		/// <summary>
		/// Shows the day of the month of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = newValue.Day.ToString(CultureInfo.CurrentCulture);
		}
	}
}
