namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents the title of a decade, such as "2020-2029", shown for its date.
	/// </summary>
	public class DecadeView : ViewContentControlBase {

		/// <summary>
		/// Returns the text of the decade that holds the specified date.
		/// </summary>
		/// <param name="date">A date in the decade.</param>
		/// <param name="useTwoLines"><c>true</c> to put the last year on a second line.</param>
		/// <returns>The first and last years of the decade, such as "2020-2029".</returns>
		public static string GetDecadeStringFromDate(DateTime date, bool useTwoLines) {
			int firstYear = date.Year - (date.Year % 10);
			return string.Format(CultureInfo.CurrentCulture, (useTwoLines ? "{0}-\n{1}" : "{0}-{1}"), firstYear, Math.Min(firstYear + 9, DateTime.MaxValue.Year));
		}

		/// <summary>
		/// Shows the decade of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.Content = GetDecadeStringFromDate(newValue, false);
		}
	}
}
