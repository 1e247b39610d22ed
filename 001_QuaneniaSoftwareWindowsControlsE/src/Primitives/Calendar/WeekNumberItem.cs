namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents the number of a week, at the start of a row of the month view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class WeekNumberItem : ViewItemBase {

		/// <summary>
		/// Gets the week of the year of the date, by the current culture's rule and first day of the week.
		/// </summary>
		public int Week {
			get {
				DateTimeFormatInfo formatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
				return formatInfo.Calendar.GetWeekOfYear(this.Date, formatInfo.CalendarWeekRule, formatInfo.FirstDayOfWeek);
			}
		}

		/// <summary>
		/// Shows the week number of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = this.Week.ToString(CultureInfo.CurrentCulture);
		}
	}
}
