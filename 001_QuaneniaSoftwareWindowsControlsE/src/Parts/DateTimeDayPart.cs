namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the day of the month of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeDayPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeDayPart"/> class.
		/// </summary>
		public DateTimeDayPart() {
			this.Field = DateTimeEditableParts.Day;
		}
	}
}
