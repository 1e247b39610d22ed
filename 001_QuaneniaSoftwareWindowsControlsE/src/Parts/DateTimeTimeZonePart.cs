namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the time zone offset, which is shown and not edited of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeTimeZonePart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeTimeZonePart"/> class.
		/// </summary>
		public DateTimeTimeZonePart() {
			this.Field = DateTimeEditableParts.None;
		}
	}
}
