using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// Converts a <see cref="DateTime"/> value to a decade string.
	/// </summary>
	[ValueConversion(typeof(DateTime), typeof(string))]
	public class DateToDecadeStringConverter : IValueConverter {
		/// <summary>
		/// Converts a <see cref="DateTime"/> value to its string equivalent.
		/// </summary>
		/// <param name="value">The <see cref="DateTime"/> value to convert.</param>
		/// <param name="parameter">An optional bool value, or a string that parses to a bool, that is passed on when building the decade string.</param>
		/// <param name="targetType">Unused.</param>
		/// <param name="culture">The culture.</param>
		/// <returns>The string represenation of the <paramref name="value"/>.</returns>
		/// <exception cref="ArgumentException">The <paramref name="value"/> is not a <see cref="DateTime"/>.</exception>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			bool useSecondBool = false;

			if (!(parameter is bool)) {
				string parameterList = parameter as string;
				if (!string.IsNullOrEmpty(parameterList)) {
					bool parameterBool;
					if (bool.TryParse(parameterList, out parameterBool)) {
						useSecondBool = parameterBool;
					}
				}
			}
			else {
				useSecondBool = (bool)parameter;
			}

			if (!(value is DateTime))
				throw new ArgumentException("The value must be a DateTime.", "value");

			DateTime dateTime = (DateTime)value;

			return DecadeView.GetDecadeStringFromDate(dateTime, useSecondBool);
		}

		/// <summary>
		/// Converts back.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="targetType">Type of the target.</param>
		/// <param name="parameter">The parameter.</param>
		/// <param name="culture">The culture.</param>
		/// <returns>Never returns.</returns>
		/// <exception cref="NotImplementedException">Always.</exception>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
