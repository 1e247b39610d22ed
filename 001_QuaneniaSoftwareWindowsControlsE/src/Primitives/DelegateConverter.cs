/*
 * Adapts a pair of optional callbacks to the WPF IValueConverter interface, so a binding's
 * conversion in either direction runs whichever callback has been assigned.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	internal class DelegateConverter : IValueConverter
	{
		public ConvertDelegate ConvertCallback
		{
			get
			{
				return this.convertCallback;
			}
			set
			{
				this.convertCallback = value;
			}
		}

		public ConvertDelegate ConvertBackCallback
		{
			get
			{
				return this.convertBackCallback;
			}
			set
			{
				this.convertBackCallback = value;
			}
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (this.ConvertCallback != null)
			{
				return this.ConvertCallback(value, targetType, parameter, culture);
			}
			// With no forward callback assigned, conversion fails with NotSupportedException
			// rather than passing the value through unchanged.
			throw new NotSupportedException();
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (this.ConvertBackCallback != null)
			{
				return this.ConvertBackCallback(value, targetType, parameter, culture);
			}
			// Leaving the back callback unset makes the converter one-way: any call to ConvertBack
			// throws.
			throw new NotSupportedException();
		}

		private ConvertDelegate convertCallback;

		private ConvertDelegate convertBackCallback;

		public delegate object ConvertDelegate(object value, Type targetType, object parameter, CultureInfo culture);
	}
}
