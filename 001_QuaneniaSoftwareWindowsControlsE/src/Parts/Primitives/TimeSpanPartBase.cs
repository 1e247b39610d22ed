namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
    using System;
    using System.Windows;
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

    /// <summary>
	/// Serves as a base class for all parts that manage <b><see cref="Nullable&lt;TimeSpan&gt;"/></b> values.
	/// </summary>
	public abstract class TimeSpanPartBase : RangeTypeSpecificPartBase<TimeSpan?> {

		/// <summary>
		/// Returns a value that is within the defined range after applying range restrictions.
		/// </summary>
		/// <param name="value">The value to restrict.</param>
		/// <returns>
		/// The specified value after applying range restrictions.
		/// </returns>
		protected TimeSpan Range(TimeSpan value) { 
			if ((this.Minimum != null) && (value < this.Minimum.Value))
				return this.Minimum.Value;
			else if ((this.Maximum != null) && (value > this.Maximum.Value))
				return this.Maximum.Value;

			return value;
		}
	}
}
