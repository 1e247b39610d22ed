namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the year of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeYearPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeYearPart"/> class.
		/// </summary>
		public DateTimeYearPart() {
			this.Field = DateTimeEditableParts.Year;
		}
	}
}
