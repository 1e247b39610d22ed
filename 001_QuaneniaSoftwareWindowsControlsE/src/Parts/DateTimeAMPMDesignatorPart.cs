namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that handles the AM/PM designator of a <see cref="DateTime"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeAMPMDesignatorPart : DateTimePartBase {

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeAMPMDesignatorPart"/> class.
		/// </summary>
		public DateTimeAMPMDesignatorPart() {
			this.Field = DateTimeEditableParts.AMPMDesignator;
		}
	}
}
