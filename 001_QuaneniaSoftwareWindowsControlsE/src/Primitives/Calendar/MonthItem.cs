namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents a month in the year view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class MonthItem : ViewItemBase {

		/// <summary>
		/// Shows the abbreviated name of the month of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(newValue.Month);
		}
	}
}
