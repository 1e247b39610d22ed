namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that edits the minutes of a <see cref="TimeSpan"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanMinutesPart : TimeSpanComponentPartBase {

		/// <summary>
		/// Gets the largest number of minutes.
		/// </summary>
		protected override int ComponentMaximum {
			get { return 59; }
		}

		/// <summary>
		/// Gets one minute.
		/// </summary>
		protected override TimeSpan ComponentUnit {
			get { return TimeSpan.FromMinutes(1); }
		}

		/// <summary>
		/// Returns the minutes of the specified time span.
		/// </summary>
		protected override int GetComponent(TimeSpan value) {
			return value.Minutes;
		}
	}
}
