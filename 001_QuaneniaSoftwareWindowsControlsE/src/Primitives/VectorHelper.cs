namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Windows;

	/// <summary>
	/// Converts <see cref="Vector"/> values to and from text and merges their editable parts.
	/// </summary>
	internal static class VectorHelper {

		/// <summary>
		/// Returns a vector whose editable components come from <paramref name="target"/> and the others from <paramref name="source"/>.
		/// </summary>
		public static Vector? EnsureEditableParts(VectorEditableParts editableParts, Vector? source, Vector? target) {
			if ((editableParts == VectorEditableParts.All) || (target == null) || (source == null)) return target;
			return new Vector(
				((editableParts & VectorEditableParts.X) != 0 ? target.Value.X : source.Value.X),
				((editableParts & VectorEditableParts.Y) != 0 ? target.Value.Y : source.Value.Y));
		}

		/// <summary>
		/// Parses a vector written as two numbers separated by the list separator (a comma, or a semicolon where the comma separates decimals).
		/// </summary>
		/// <returns>The vector, or <c>null</c> for empty text.</returns>
		/// <exception cref="FormatException">The text is not two numbers.</exception>
		public static Vector? ValueFromString(string text, string format) {
			if (string.IsNullOrEmpty(text)) return null;

			string[] components = text.Split(DoubleHelper.NumberDecimalSeparator);
			if (components.Length != 2) throw new FormatException("The text is not two numbers.");
			double? x = DoubleHelper.Parse(components[0].Trim(), format), y = DoubleHelper.Parse(components[1].Trim(), format);
			if ((x == null) || (y == null)) throw new FormatException("The text is not two numbers.");
			return new Vector(x.Value, y.Value);
		}

		/// <summary>
		/// Writes a vector as its two components in the specified number format, separated by the list separator.
		/// </summary>
		public static string ValueToString(Vector? value, string format) {
			if (value == null) return null;
			return DoubleHelper.ToString(value.Value.X, format) + DoubleHelper.NumberDecimalSeparator + " " + DoubleHelper.ToString(value.Value.Y, format);
		}
	}
}
