namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Windows;

	/// <summary>
	/// Converts <see cref="Point"/> values to and from text and merges their editable parts.
	/// </summary>
	internal static class PointHelper {

		/// <summary>
		/// Parses a point written as two numbers separated by the list separator.
		/// </summary>
		/// <returns>The point, or <c>null</c> for empty text.</returns>
		/// <exception cref="FormatException">The text is not two numbers.</exception>
		public static Point? PointFromString(string text, string format) {
			Vector? vector = VectorHelper.ValueFromString(text, format);
			if (vector == null) return null;
			return new Point(vector.Value.X, vector.Value.Y);
		}

		/// <summary>
		/// Writes a point as its two coordinates in the specified number format, separated by the list separator.
		/// </summary>
		public static string PointToString(Point? value, string format) {
			if (value == null) return null;
			return VectorHelper.ValueToString(new Vector(value.Value.X, value.Value.Y), format);
		}

		/// <summary>
		/// Returns a point whose editable coordinates come from <paramref name="target"/> and the others from <paramref name="source"/>.
		/// </summary>
		public static Point? PointValue(PointEditableParts editableParts, Point? source, Point? target) {
			if ((editableParts == PointEditableParts.All) || (target == null) || (source == null)) return target;
			return new Point(
				((editableParts & PointEditableParts.X) != 0 ? target.Value.X : source.Value.X),
				((editableParts & PointEditableParts.Y) != 0 ? target.Value.Y : source.Value.Y));
		}
	}
}
