using System;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	/// <summary>
	/// Applies an alpha value to a color.
	/// </summary>
	[ValueConversion(typeof(Color), typeof(Color))]
	public class ModifyColorConverter : IValueConverter {
		/// <summary>
		/// Converts a source value to a value for binding.
		/// </summary>
		/// <param name="value">The source value.</param>
		/// <param name="targetType">The type of the target.</param>
		/// <param name="parameter">The conversion parameter.</param>
		/// <param name="culture">The culture to use.</param>
		/// <returns>A value for binding.</returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			Color color = (Color)value;

			// Try to use the binding parameter to modify the alpha
			if (parameter != null) {
				byte alpha = (byte)(0);
				if (byte.TryParse(parameter.ToString(), out alpha))
					color = Color.FromArgb(alpha, color.R, color.G, color.B);
			}
			return color;
		}

		/// <summary>
		/// Converts a source value to a value for binding.
		/// </summary>
		/// <param name="value">The source value.</param>
		/// <param name="targetType">The type of the target.</param>
		/// <param name="parameter">The conversion parameter.</param>
		/// <param name="culture">The culture to use.</param>
		/// <returns>A value for binding.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			return System.Windows.DependencyProperty.UnsetValue;
		}
	}
}
