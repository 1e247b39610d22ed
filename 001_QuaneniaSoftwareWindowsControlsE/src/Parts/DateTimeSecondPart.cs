namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the second of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeSecondPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSecondPart"/> class.
		/// </summary>
		public DateTimeSecondPart() {
			this.Field = DateTimeEditableParts.Second;
		}
	}
}
