namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;

	/// <summary>
	/// Provides numeric operations.
	/// </summary>
	internal static class MathHelper {

		/// <summary>
		/// Returns the value restricted to the range from <paramref name="minimum"/> to <paramref name="maximum"/>.
		/// </summary>
		public static double Range(double value, double minimum, double maximum) {
			return Math.Max(minimum, Math.Min(value, maximum));
		}
	}
}
