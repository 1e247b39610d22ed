namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the hour of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeHourPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeHourPart"/> class.
		/// </summary>
		public DateTimeHourPart() {
			this.Field = DateTimeEditableParts.Hour;
		}
	}
}
