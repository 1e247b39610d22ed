namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;

	/// <summary>
	/// Restricts values to a minimum and maximum.
	/// </summary>
	internal static class MinMaxHelper {

		/// <summary>
		/// Returns the value restricted to the specified minimum and maximum; a <c>null</c> bound does not restrict,
		/// and values that cannot be compared are returned unchanged.
		/// </summary>
		public static object Coerce(object value, object minimum, object maximum) {
			IComparable comparable = value as IComparable;
			if (comparable == null) return value;

			if ((minimum != null) && (comparable.CompareTo(minimum) < 0)) return minimum;
			if ((maximum != null) && (comparable.CompareTo(maximum) > 0)) return maximum;
			return value;
		}
	}
}
