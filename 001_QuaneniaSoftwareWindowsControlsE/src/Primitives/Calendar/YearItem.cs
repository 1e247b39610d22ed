namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents a year in the decade view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class YearItem : ViewItemBase {

		/// <summary>
		/// Shows the year of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = newValue.Year.ToString(CultureInfo.CurrentCulture);
		}
	}
}
