using System;
using System.Globalization;
using System.Windows;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Helper functions and members for Double editing.
	/// </summary>
	internal static class DoubleHelper
	{
		private static readonly Regex myRegex;

		#region DoubleHelper() (Static Constructor)

		/// <summary>
		/// Initializes the <see cref="DoubleHelper"/> class.
		/// </summary>
		static DoubleHelper()
		{
			// Pre-compile the regular expression
			myRegex = new Regex(
  @"
  ^                  # Start of the string
  \s*                # Optional whitespace
  (?<number>[A-Za-z])# The format specifier letter
  \s*                # Optional whitespace
  (?<modifier>[0-9]{1,2})?# The optional precision digits
  \s*                # Optional whitespace
  $                  # End of the string
", 
				RegexOptions.CultureInvariant |
				RegexOptions.IgnorePatternWhitespace |
				RegexOptions.ExplicitCapture |
				RegexOptions.Singleline |
				RegexOptions.Compiled);
		}

		#endregion

		///<summary>
		/// Processes the format text into a composite format string and a process mode.
		/// </summary>
		/// <param name="text">The raw format text to process.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="allowNaN">Whether the not-a-number symbol is allowed.</param>
		/// <param name="allowInfinity">Whether the infinity symbols are allowed.</param>
		/// <param name="displayText">The resulting format text.</param>
		/// <param name="processMode">The mode used when parsing text.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void ProcessText(string text, bool allowNegative, bool allowNaN, bool allowInfinity, out string displayText, out DoubleProcessMode processMode)
		{
			displayText = null;

			// Default to the raw value
			processMode = DoubleProcessMode.None;

			// Process the value
			Match match = myRegex.Match(text ?? string.Empty);
			if (match.Success)
			{
				Group firstValue = match.Groups["number"];

				// Check if the value contains a format specifier
				if ((firstValue != null) && !string.IsNullOrEmpty(firstValue.Value))
				{
					char modifier = firstValue.Value[0];

					int decimalPart = -1;
					Group secondValue = match.Groups["modifier"];

					// Parse the precision if one was specified
					if ((secondValue != null) && !string.IsNullOrEmpty(secondValue.Value))
						decimalPart = int.Parse(secondValue.Value, CultureInfo.InvariantCulture);

					switch (modifier)
					{
						case 'C':
						case 'c':
							if (decimalPart == -1)
								decimalPart = NumberFormatInfo.CurrentInfo.CurrencyDecimalDigits;

							allowNaN = false;
							allowInfinity = false;

							switch (NumberFormatInfo.CurrentInfo.CurrencyPositivePattern)
							{
								case 0:
								case 2:
									displayText = "";
									break;
								case 1:
								case 3:
									displayText = "";
									break;
							}

							if (allowNegative)
							{
								switch (NumberFormatInfo.CurrentInfo.CurrencyNegativePattern)
								{
									case 0:
									case 1:
									case 2:
									case 3:
									case 9:
									case 11:
									case 12:
									case 14:
										displayText += "";
										break;
									case 4:
									case 5:
									case 6:
									case 7:
									case 8:
									case 10:
									case 13:
									case 15:
										displayText += "";
										break;
								}
							}
							else
								displayText += "";

							displayText = string.Format(CultureInfo.InvariantCulture, displayText, ToDecimalText(decimalPart),
								FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.CurrencySymbol),
								FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign));
							break;
						case 'E':
						case 'e':
							if (decimalPart == -1)
								decimalPart = 6;

							if (allowNegative)
								displayText = string.Format(CultureInfo.InvariantCulture, "", decimalPart,
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.PositiveSign));
							else
								displayText = string.Format(CultureInfo.InvariantCulture, "", decimalPart,
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.PositiveSign));
							break;
						case 'F':
						case 'f':
							if (decimalPart == -1)
								decimalPart = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;

							if (allowNegative)
								displayText = string.Format(CultureInfo.InvariantCulture, "", decimalPart,
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign));
							else
								displayText = string.Format(CultureInfo.InvariantCulture, "", decimalPart,
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
							break;
						case 'G':
						case 'g':
						case 'R':
						case 'r':
							if (allowNegative)
								displayText = string.Format(CultureInfo.InvariantCulture, "",
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.PositiveSign));
							else
								displayText = string.Format(CultureInfo.InvariantCulture, "",
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.PositiveSign));
							break;
						case 'N':
						case 'n':
							if (decimalPart == -1)
								decimalPart = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;

							displayText = ToGroupText(decimalPart);
							if (allowNegative)
								displayText = string.Format(CultureInfo.InvariantCulture, "", displayText,
									FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign));
							break;
						case 'P':
						case 'p':
							processMode = DoubleProcessMode.Percent;

							if (decimalPart == -1)
								decimalPart = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;

							allowNaN = false;
							allowInfinity = false;

							switch (NumberFormatInfo.CurrentInfo.PercentPositivePattern)
							{
								case 0:
								case 1:
									displayText = "";
									break;
								case 2:
								case 3:
									displayText = "";
									break;
							}

							if (allowNegative)
							{
								switch (NumberFormatInfo.CurrentInfo.PercentNegativePattern)
								{
									case 0:
									case 1:
									case 5:
									case 6:
									case 8:
									case 11:
										displayText += "";
										break;
									case 2:
									case 3:
									case 4:
									case 7:
									case 9:
									case 10:
										displayText += "";
										break;
								}
							}
							else
								displayText += "";

							displayText = string.Format(CultureInfo.InvariantCulture, displayText, ToGroupText(decimalPart),
								FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.PercentSymbol),
								FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NegativeSign));
							break;
					}
				}
			}

			displayText = "" + displayText + "";

			if (allowNaN)
				displayText = displayText + "" + NumberFormatInfo.CurrentInfo.NaNSymbol;

			if (!allowInfinity)
				return;

			displayText = displayText + "" + NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol;

			if (allowNegative)
				displayText = displayText + "" + NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol;
		}

		///<summary>
		/// Returns the currency format text for the group separator and the specified number of decimal digits.
		/// </summary>
		/// <param name="number">The number of decimal digits.</param>
		private static string ToDecimalText(int number)
		{
			string groupSeparator = FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator);
			string decimalPart = string.Format(CultureInfo.InvariantCulture, "", groupSeparator);

			if (number != 0)
			{
				decimalPart = string.Format(CultureInfo.InvariantCulture, "{0}{2}{1}",
					decimalPart, new string('0', number), FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator));
			}

			return decimalPart;
		}

		///<summary>
		/// Returns the number format text for the group separator and the specified number of decimal digits.
		/// </summary>
		/// <param name="number">The number of decimal digits.</param>
		private static string ToGroupText(int number)
		{
			string groupSeparator = FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberGroupSeparator);
			string decimalPart = string.Format(CultureInfo.InvariantCulture, "", groupSeparator);

			if (number != 0)
			{
				decimalPart = string.Format(CultureInfo.InvariantCulture, "{0}{2}{1}",
					decimalPart, new string('0', number), FormatStringHelper.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
			}

			return decimalPart;
		}

		/// <summary>
		/// Converts the given value to a valid double if possible.
		/// </summary>
		/// <param name="text">The number to convert. If the value is an empty string, the return value is NULL.</param>
		/// <param name="currentText">The format text used to control how the string is processed.</param>
		public static double? Parse(string text, string currentText)
		{
			if (string.IsNullOrEmpty(text))
				return null;
			
			DoubleProcessMode processMode = GetProcessMode(currentText);
			switch (processMode)
			{
				case DoubleProcessMode.None:
					return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
				case DoubleProcessMode.Percent:
					text = text.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, "");
					return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture) / 100;
				default: // Raw
					return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Converts the given double to a valid double if possible.
		/// </summary>
		/// <param name="value">The number to convert. If the value is NULL, NULL is returned.</param>
		/// <param name="format">The specified format string to use, or NULL to use the default format.</param>
		public static string ToString(double? value, string format)
		{
			if (value == null)
				return null;
			else
				return value.Value.ToString(format, CultureInfo.CurrentCulture);
		}

		///<summary>
		/// Adjusts the value by the increment using the behavior specified.
		/// </summary>
		///<param name="value">The current value.</param>
		///<param name="minimum">The minimum value allowed.</param>
		///<param name="maximum">The maximum value allowed.</param>
		///<param name="increment">The increment value.</param>
		///<param name="behavior">The spin behavior.</param>
		///<returns>The new value.</returns>
		public static double DecrementValue(double value, double minimum, double maximum, double increment, SpinBehavior behavior)
		{
			if (minimum == value)
			{
				if (behavior == SpinBehavior.NoWrap)
					return minimum;

				return maximum;
			}

			return Math.Max(value - GetPowerOfTenBase(value, increment), minimum);
		} //DecrementValue()

		///<summary>
		/// Processes the format text into a composite format string and a process mode.
		/// </summary>
		/// <param name="text">The raw format text to process.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="allowNaN">Whether the not-a-number symbol is allowed.</param>
		/// <param name="allowInfinity">Whether the infinity symbols are allowed.</param>
		/// <param name="displayText">The resulting format text.</param>
		/// <param name="processMode">The mode used when parsing text.</param>
		public static void ProcessValue(string text, bool allowNegative, bool allowNaN, bool allowInfinity,
			out string displayText, out DoubleProcessMode processMode)
		{
			if (!IsValid(text))
				text = "0" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0";

			ProcessText(text, allowNegative, allowNaN, allowInfinity,
				out displayText, out processMode);
		}
		
		///<summary>
		/// Adjusts the value by the increment using the behavior specified.
		/// </summary>
		///<param name="value">The current value.</param>
		///<param name="minimum">The minimum value allowed.</param>
		///<param name="maximum">The maximum value allowed.</param>
		///<param name="increment">The increment value.</param>
		///<param name="behavior">The spin behavior.</param>
		///<returns>The new value.</returns>
		public static double IncrementValue(double value, double minimum, double maximum, double increment, SpinBehavior behavior)
		{
			if (maximum == value)
			{
				if (behavior == SpinBehavior.NoWrap)
					return maximum;

				return minimum;
			}

			return Math.Min(value + GetPowerOfTenBase(value, increment), maximum);
		} //IncrementValue()
		
		/// <summary>
		/// Determines whether the format text is allowed.
		/// </summary>
		/// <param name="text">The format text to check.</param>
		public static bool IsValid(string text)
		{
			if ((text == null) || (text.Length < 1))
				return true;

			string allowedCharacters = "";
			if (!allowedCharacters.Contains(text[0].ToString()))
				return false;

			if (text.Length < 2)
				return true;

			if (!char.IsDigit(text[1]))
				return false;

			if (text.Length < 3)
				return true;

			return char.IsDigit(text[2]);
		}

		/// <summary>
		/// Returns the increment to use, or the power of 10 that's safe to step the provided value by without causing a float error.
		/// </summary>
		/// <param name="value">The value used to determine the highest base permitted.</param>
		/// <param name="maximumIncrement">The increment to use, or NaN to determine a safe one.</param>
		private static double GetPowerOfTenBase(double value, double maximumIncrement)
		{
			const int SAFE_DIGIT_COUNT = 15;

			if (!double.IsNaN(maximumIncrement))
				return maximumIncrement;

			double valueTens = Math.Floor(Math.Log10(Math.Abs(value)));

			if (!(valueTens > SAFE_DIGIT_COUNT))
				return 1;

			return Math.Pow(10, valueTens - SAFE_DIGIT_COUNT);
		} //GetPowerOfTenBase()

		///<summary>
		/// Returns the process mode for the specified format text.
		/// </summary>
		///<param name="text">The format text for determining the mode.</param>
		///<returns>The process mode.</returns>
		private static DoubleProcessMode GetProcessMode(string text)
		{
			// Check if this is a percent format
			if (!string.IsNullOrEmpty(text) && ((text[0] == 'p') || (text[0] == 'P')))
				return DoubleProcessMode.Percent;

			// Default to the raw value
			return DoubleProcessMode.None;
		} //GetProcessMode()

		/// <summary>
		/// Gets the character used as the decimal separator.
		/// </summary>
		public static char NumberDecimalSeparator
		{
			get {return Int32Helper.NumberDecimalSeparator;}
		}
	}
}
