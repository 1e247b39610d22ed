namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the minute of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeMinutePart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMinutePart"/> class.
		/// </summary>
		public DateTimeMinutePart() {
			this.Field = DateTimeEditableParts.Minute;
		}
	}
}
