using System;
using System.Globalization;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Data {
	/// <summary>
	/// Converts a flags enumeration value to <c>true</c> when the flag given as the converter parameter is set in it.
	/// </summary>
	[ValueConversion(typeof(Enum), typeof(bool))]
	public class IsEnumFlagSetConverter : IValueConverter {

		private static IsEnumFlagSetConverter instance;

		/// <summary>
		/// Gets the shared instance of the converter.
		/// </summary>
		public static IsEnumFlagSetConverter Instance {
			get {
				if (instance == null) instance = new IsEnumFlagSetConverter();
				return instance;
			}
		}

		/// <summary>
		/// Returns whether every bit of the flag in <paramref name="parameter"/> is set in <paramref name="value"/>.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if (!(value is Enum) || !(parameter is Enum)) return false;
			long flag = System.Convert.ToInt64(parameter, CultureInfo.InvariantCulture);
			return (System.Convert.ToInt64(value, CultureInfo.InvariantCulture) & flag) == flag;
		}

		/// <summary>
		/// Not supported: the flag state alone does not give back the enumeration value.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotSupportedException();
		}
	}
}
