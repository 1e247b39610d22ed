namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Windows.Media;

	/// <summary>
	/// Creates solid color brushes and reads and writes their colors.
	/// </summary>
	internal static class BrushHelper {

		/// <summary>
		/// Writes the color of a solid color brush as hexadecimal components after a '#'.
		/// </summary>
		/// <returns>The text, or <c>null</c> if the brush is not a solid color brush.</returns>
		public static string ConvertToString(Brush brush, bool includeAlpha) {
			Color color;
			if (!TryGetSolidColor(brush, out color)) return null;
			return "#" + ColorHelper.ColorToString(color, ColorHelper.DefaultColorFormatString, includeAlpha);
		}

		/// <summary>
		/// Creates a frozen solid color brush of the specified color.
		/// </summary>
		public static Brush Create(Color color) {
			SolidColorBrush brush = new SolidColorBrush(color);
			brush.Freeze();
			return brush;
		}

		/// <summary>
		/// Gets the color of a solid color brush.
		/// </summary>
		/// <returns><c>true</c> if the brush is a solid color brush; otherwise, <c>false</c>.</returns>
		public static bool TryGetSolidColor(Brush brush, out Color color) {
			SolidColorBrush solidColorBrush = brush as SolidColorBrush;
			color = (solidColorBrush != null ? solidColorBrush.Color : Colors.Transparent);
			return (solidColorBrush != null);
		}
	}
}
