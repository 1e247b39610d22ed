namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;

	/// <summary>
	/// Represents a decade in the century view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class DecadeItem : ViewItemBase {

		/// <summary>
		/// Shows the decade of the new date on two lines.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = DecadeView.GetDecadeStringFromDate(newValue, true);
		}
	}
}
