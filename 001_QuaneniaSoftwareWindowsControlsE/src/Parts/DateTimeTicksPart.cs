namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the fraction of the second of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeTicksPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeTicksPart"/> class.
		/// </summary>
		public DateTimeTicksPart() {
			this.Field = DateTimeEditableParts.Ticks;
		}
	}
}
