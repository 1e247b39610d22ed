namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that edits the hours of a <see cref="TimeSpan"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanHoursPart : TimeSpanComponentPartBase {

		/// <summary>
		/// Gets the largest number of hours.
		/// </summary>
		protected override int ComponentMaximum {
			get { return 23; }
		}

		/// <summary>
		/// Gets one hour.
		/// </summary>
		protected override TimeSpan ComponentUnit {
			get { return TimeSpan.FromHours(1); }
		}

		/// <summary>
		/// Returns the hours of the specified time span.
		/// </summary>
		protected override int GetComponent(TimeSpan value) {
			return value.Hours;
		}
	}
}
