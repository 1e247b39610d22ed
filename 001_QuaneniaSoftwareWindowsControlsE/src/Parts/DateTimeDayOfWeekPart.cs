namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the day of the week of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeDayOfWeekPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeDayOfWeekPart"/> class.
		/// </summary>
		public DateTimeDayOfWeekPart() {
			this.Field = DateTimeEditableParts.DayOfWeek;
		}
	}
}
