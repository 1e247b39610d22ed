namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;

	/// <summary>
	/// Represents the view of a decade in a <see cref="MonthCalendar"/>, and writes the text of a decade, such as "2020-2029".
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
	}
}
