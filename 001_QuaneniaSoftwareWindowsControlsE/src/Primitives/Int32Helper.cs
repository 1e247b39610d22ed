using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System.Text.RegularExpressions;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	internal static class Int32Helper {
		private static Regex formatRegex;
		/// <summary>
		/// Initializes static members of the <see cref="Int32Helper"/> class.
		/// </summary>
		static Int32Helper() {
			formatRegex = new Regex(
				@"^\s*
                (?<Sign>[-+])?
                (?:
                  (?:
                    # Minus-sign+number or number+minus-sign
                    (?:" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign) + @")? 
                    (?<Number>[0-9]+(?:" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"[0-9]*)?)
                    (?:" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign) + @")? 
                  |
                    (?:" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"
                      (?<Decimal>[0-9]+)
                    )
                  ) 
                  # Calculate the modifier
                  (?:
                    (?<AddModifier>[+])                      # Add number
                    |
                    (?<SubtractModifier>[-])                 # Subtract number
                    |
                    (?:\s*(?<FormatModifier>[pPxX]))         # Specify the format
                  )?
                  # Figure out the negative
                  (?:
                    (?:(?<Negative>" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign) + @"))
                    |
                    (?:
                      \(
                      (?<Negative>[-]?(?:[0-9]+(?:" + StringHelper.EscapeCharacterClassString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"[0-9]*)?))
                      \)
                    )
                  )?
                |
                  (?<Special>
                    #INF
                    |
                    -[^\s]+
                    |
                    ([Pp])
                    |
                    ([Xx])
                  )
                )
              [^\S]*$",
				RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline | RegexOptions.CultureInvariant
			);
		}

		/// <summary>
		/// Returns the pattern for a currency value with the specified number of decimal digits.
		/// </summary>
		/// <param name="decimalDigits">The number of decimal digits.</param>
		/// <returns>The pattern for a currency value.</returns>
		private static string GetCurrencyPattern(int decimalDigits) {
			string groupSeparator = StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator);
			string pattern = string.Format(CultureInfo.InvariantCulture, "", groupSeparator);
			if (decimalDigits != 0)
				pattern += string.Format(CultureInfo.InvariantCulture, "", decimalDigits, StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
			return pattern;
		}

		/// <summary>
		/// Returns the pattern for a number value with the specified number of decimal digits.
		/// </summary>
		/// <param name="decimalDigits">The number of decimal digits.</param>
		/// <returns>The pattern for a number value.</returns>
		private static string GetNumberPattern(int decimalDigits) {
			string groupSeparator = StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
			string pattern = string.Format(CultureInfo.InvariantCulture, "", groupSeparator);
			if (decimalDigits != 0)
				pattern += string.Format(CultureInfo.InvariantCulture, "", decimalDigits, StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			return pattern;
		}

		/// <summary>
		/// Builds the pattern and process mode for the specified format string.
		/// </summary>
		/// <param name="format">The format string.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="validatedString">The resulting pattern.</param>
		/// <param name="processMode">The <see cref="Int32ProcessMode"/>.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void ParseFormat(string format, bool allowNegative, out string validatedString, out Int32ProcessMode processMode) {
			validatedString = null;
			processMode = Int32ProcessMode.Specified;

			Match match = formatRegex.Match(format ?? string.Empty);
			if (!match.Success)
				return;

			Group numberGroup = match.Groups["Number"];
			if (numberGroup == null)
				return;
			if (string.IsNullOrEmpty(numberGroup.Value))
				return;

			char formatChar = numberGroup.Value[0];

			int prec = -1;
			Group precisionGroup = match.Groups[""];
			if ((precisionGroup != null) && (!string.IsNullOrEmpty(precisionGroup.Value)))
				prec = int.Parse(precisionGroup.Value, CultureInfo.InvariantCulture);

			switch (formatChar) {
				case 'C':
				case 'c':
					if (prec == -1)
						prec = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
					switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern) {
						case 0:
						case 2:
							validatedString = "";
							break;
						case 1:
						case 3:
							validatedString = "";
							break;
					}
					if (allowNegative) {
						switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern) {
							case 0:
							case 1:
							case 2:
							case 3:
							case 9:
							case 11:
							case 12:
							case 14:
								validatedString += "";
								break;
							case 4:
							case 5:
							case 6:
							case 7:
							case 8:
							case 10:
							case 13:
							case 15:
								validatedString += "";
								break;
						}
					}
					else
						validatedString += "";
					validatedString = string.Format(CultureInfo.InvariantCulture, validatedString, GetCurrencyPattern(prec),
						StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol),
						StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;
				case 'D':
				case 'd':
				case 'G':
				case 'g':
					if (allowNegative)
						validatedString = string.Format(CultureInfo.InvariantCulture, "",
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					else
						validatedString = "";
					break;
				case 'E':
				case 'e':
					if (prec == -1)
						prec = 6;
					if (allowNegative)
						validatedString = string.Format(CultureInfo.InvariantCulture, "", prec,
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign),
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
					else
						validatedString = string.Format(CultureInfo.InvariantCulture, "", prec,
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
					break;
				case 'F':
				case 'f':
					if (prec == -1)
						prec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					if (allowNegative)
						validatedString = string.Format(CultureInfo.InvariantCulture, "", prec,
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					else
						validatedString = string.Format(CultureInfo.InvariantCulture, "", prec,
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
					break;
				case 'N':
				case 'n':
					if (prec == -1)
						prec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					validatedString = GetNumberPattern(prec);
					if (allowNegative)
						validatedString = string.Format(CultureInfo.InvariantCulture, "", validatedString,
							StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;
				case 'O':
				case 'o':
					break;
				case 'P':
				case 'p':
					processMode = Int32ProcessMode.Percent;
					if (prec == -1)
						prec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern) {
						case 0:
						case 1:
							validatedString = "";
							break;
						case 2:
						case 3:
							validatedString = "";
							break;
					}
					if (allowNegative) {
						switch (CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern) {
							case 0:
							case 1:
							case 5:
							case 6:
							case 8:
							case 11:
								validatedString += "";
								break;
							case 2:
							case 3:
							case 4:
							case 7:
							case 9:
							case 10:
								validatedString += "";
								break;
						}
					}
					else
						validatedString += "";
					validatedString = string.Format(CultureInfo.InvariantCulture, validatedString, GetNumberPattern(prec),
						StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol),
						StringHelper.EscapeCharacterClassString(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;
				case 'X':
				case 'x':
					processMode = Int32ProcessMode.Hexadecimal;
					validatedString = "";
					break;
			}
		}

		/// <summary>
		/// Decreases the specified value using the specified amounts.
		/// </summary>
		/// <param name="valueToModify">The value to modify.</param>
		/// <param name="min">The minimum.</param>
		/// <param name="max">The maximum.</param>
		/// <param name="changeBy">The change by.</param>
		/// <param name="spinBehavior">The spin behavior.</param>
		public static int Decrease(int valueToModify, int min, int max, int changeBy, SpinBehavior spinBehavior) {
			if (min == valueToModify) {
				if (spinBehavior == SpinBehavior.None)
					return min;
				else
					return max;
			}
			return System.Math.Max(valueToModify - changeBy, min);
		}

		/// <summary>
		/// Returns a value indicating if the string matches an exact pattern.
		/// </summary>
		/// <param name="text">The string to check.</param>
		/// <returns>A value indicating if the string matches an exact pattern.</returns>
		public static bool IsPatternExactMatch(string text) {
			if (text == null)
				return true;
			if (text.Length < 1)
				return true;
			if (!"!@#$%^&*?~".Contains(text[0].ToString()))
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
		/// Parses the specified string and converts it to the appropriate nullable <see cref="Int32"/> value.
		/// </summary>
		/// <param name="text">The string to parse.</param>
		/// <param name="format">The format string.</param>
		/// <returns>null if the string is empty; otherwise, the <see cref="Int32"/> value.</returns>
		public static int? Parse(string text, string format) {
			if (!string.IsNullOrEmpty(text)) {
				Int32ProcessMode processMode = GetProcessMode(format);
				switch (processMode) {
					case Int32ProcessMode.Percent:
						text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
						break;
					case Int32ProcessMode.Hexadecimal:
						return int.Parse(text, NumberStyles.HexNumber, CultureInfo.CurrentCulture);
				}
				double d;
				if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
					return (int)MathHelper.Range(Math.Floor(d), int.MinValue, int.MaxValue);
				return int.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
			}
			return null;
		}

		/// <summary>
		/// Converts a nullable <see cref="Int32"/> value to the specified string.
		/// </summary>
		/// <param name="value">The nullable <see cref="Int32"/> value.</param>
		/// <param name="format">The format string.</param>
		/// <returns>The string representation of the value.</returns>
		public static string Format(int? value, string format) {
			if (value == null)
				return null;
			Int32ProcessMode processMode = GetProcessMode(format);
			switch (processMode) {
				case Int32ProcessMode.Percent:
					double formatted = ((double)(value.Value / 100.0));
					return formatted.ToString(format, CultureInfo.CurrentCulture);
				default:
					return value.Value.ToString(format, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Increases the specified value using the specified amounts.
		/// </summary>
		/// <param name="valueToModify">The value to modify.</param>
		/// <param name="min">The minimum.</param>
		/// <param name="max">The maximum.</param>
		/// <param name="changeBy">The change by.</param>
		/// <param name="spinBehavior">The spin behavior.</param>
		public static int Increase(int valueToModify, int min, int max, int changeBy, SpinBehavior spinBehavior) {
			if (max == valueToModify) {
				if (spinBehavior == SpinBehavior.None)
					return max;
				else
					return min;
			}
			return System.Math.Min(valueToModify + changeBy, max);
		}

		/// <summary>
		/// Builds the pattern and process mode for the specified format string.
		/// </summary>
		/// <param name="currencyPercentOrValue">The format string.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="validatedString">The resulting pattern.</param>
		/// <param name="processMode">The <see cref="Int32ProcessMode"/>.</param>
		public static void Parse(string currencyPercentOrValue, bool allowNegative, out string validatedString, out Int32ProcessMode processMode) {
			if (!IsPatternExactMatch(currencyPercentOrValue))
				currencyPercentOrValue = "";
			ParseFormat(currencyPercentOrValue, allowNegative, out validatedString, out processMode);
		}

		/// <summary>
		/// Returns a <see cref="Int32ProcessMode"/> indicating how to handle the part of the masked text when parsing.
		/// </summary>
		/// <param name="format">The string to parse.</param>
		/// <returns>A <see cref="Int32ProcessMode"/> indicating how to handle the part of the masked text when parsing.</returns>
		private static Int32ProcessMode GetProcessMode(string format) {
			if (!string.IsNullOrEmpty(format)) {
				switch (format[0]) {
					case 'P':
					case 'p':
						return Int32ProcessMode.Percent;
					case 'X':
					case 'x':
						return Int32ProcessMode.Hexadecimal;
				}
			}
			return Int32ProcessMode.Specified;
		}

		/// <summary>
		/// Gets a separator character that differs from the number decimal separator of the current culture.
		/// </summary>
		public static char NumberDecimalSeparator {
			get {
				char c = ',';
				string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				if (!String.IsNullOrEmpty(separator) && (c == separator[0]))
					c = ';';
				return c;
			}
		}
	}
}
