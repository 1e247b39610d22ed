namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the month of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeMonthPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMonthPart"/> class.
		/// </summary>
		public DateTimeMonthPart() {
			this.Field = DateTimeEditableParts.Month;
		}
	}
}
