namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part that edits the seconds of a <see cref="TimeSpan"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanSecondsPart : TimeSpanComponentPartBase {

		/// <summary>
		/// Gets the largest number of seconds.
		/// </summary>
		protected override int ComponentMaximum {
			get { return 59; }
		}

		/// <summary>
		/// Gets one second.
		/// </summary>
		protected override TimeSpan ComponentUnit {
			get { return TimeSpan.FromSeconds(1); }
		}

		/// <summary>
		/// Returns the seconds of the specified time span.
		/// </summary>
		protected override int GetComponent(TimeSpan value) {
			return value.Seconds;
		}
	}
}
