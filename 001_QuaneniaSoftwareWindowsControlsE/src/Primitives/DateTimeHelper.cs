#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	#pragma warning disable 1591

	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Markup;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Provides helper methods for DateTime and related calendar controls.
	/// </summary>
	public static class DateTimeHelper {
		
		public static readonly DateTime DefaultMaxDateTime = new DateTime(9998, 12, 31);

		public static readonly DateTime DefaultMinDateTime = new DateTime(1753, 1, 1);

		private static Regex formatRegex = new Regex(@"(?<Era>g{1,2})|(?<Year>y{1,5})|(?<Month>M{1,4})|(?<DayOfWeek>d{3,4})|(?<Day>d{1,2})|(?<Hour>[hH]{1,2})|(?<Minute>m{1,2})|(?<Second>s{1,2})|(?<Ticks>[fF]{1,7})|(?<AMPM>t{1,2})|(?<TimeZone>z{1,3}|K)|(?<Space>/)|(?<Separator>:)|'(?<UnknownFormat>[^']*)'|\\(?<UnknownFormat>.)|(?<UnknownFormat>.)", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		private static UIElement CreateEditorElement(string groupName, string formatSegment, DateTimePartGroup group, UIElement existingElement, DateTimeFormatInfo formatInfo) {
			TextBlock textBlock = existingElement as TextBlock;
			Part part = existingElement as Part;
			switch (groupName) {
				case "Day":
					DateTimeDayPart dayPart = new DateTimeDayPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, dayPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(dayPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Day });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, dayPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return dayPart;
				
				case "DayOfWeek":
					DateTimeDayOfWeekPart dayOfWeekPart = new DateTimeDayOfWeekPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, dayOfWeekPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(dayOfWeekPart, DateTimeDayOfWeekPart.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.DayOfWeek });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, dayOfWeekPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return dayOfWeekPart;
				
				case "AMPM":
					DateTimeAMPMDesignatorPart ampmDesignatorPart = new DateTimeAMPMDesignatorPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, ampmDesignatorPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(ampmDesignatorPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.AMPMDesignator });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, ampmDesignatorPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return ampmDesignatorPart;
				
				case "Era":
					DateTimeEraPart eraPart = new DateTimeEraPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, eraPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, eraPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return eraPart;
				
				case "Hour":
					DateTimeHourPart hourPart = new DateTimeHourPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, hourPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(hourPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Hour });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, hourPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return hourPart;
				
				case "Minute":
					DateTimeMinutePart minutePart = new DateTimeMinutePart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, minutePart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(minutePart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Minute });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, minutePart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return minutePart;
				
				case "Month":
					DateTimeMonthPart monthPart = new DateTimeMonthPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, monthPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(monthPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Month });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, monthPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return monthPart;
				
				case "Second":
					DateTimeSecondPart secondPart = new DateTimeSecondPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, secondPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(secondPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Second });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, secondPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return secondPart;
				
				case "Ticks":
					DateTimeTicksPart ticksPart = new DateTimeTicksPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, ticksPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(ticksPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Ticks });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, ticksPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return ticksPart;
				
				case "TimeZone":
					DateTimeTimeZonePart timeZonePart = new DateTimeTimeZonePart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, timeZonePart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, timeZonePart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return timeZonePart;

				case "Year":
					DateTimeYearPart yearPart = new DateTimeYearPart { Format = formatSegment };
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, yearPart, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					BindingOperations.SetBinding(yearPart, Part.IsEditableProperty, new Binding("EditableParts") { Source = group, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Year });
					SyncBinding.CreateBinding(group, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, yearPart, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return yearPart;
				
				case "UnknownFormat":
					if (textBlock == null) {
						textBlock = new TextBlock { Padding = new Thickness(0), Margin = new Thickness(0), Background = Brushes.Transparent, Text = formatSegment };
						if ((part != null) && (!string.IsNullOrEmpty(textBlock.Text)))
							part.MoveFocusCharacters = textBlock.Text[0].ToString();
						return textBlock;
					}
					textBlock.Text += formatSegment;
					return null;

				case "Space":
					if (textBlock == null) {
						textBlock = new TextBlock { Padding = new Thickness(0), Margin = new Thickness(0), Background = Brushes.Transparent, Text = formatInfo.DateSeparator };
						if ((part != null) && (!string.IsNullOrEmpty(textBlock.Text)))
							part.MoveFocusCharacters = textBlock.Text[0].ToString();
						return textBlock;
					}
					textBlock.Text += formatInfo.DateSeparator;
					return null;

				case "Separator":
					if (textBlock == null) {
						textBlock = new TextBlock { Padding = new Thickness(0), Margin = new Thickness(0), Background = Brushes.Transparent, Text = formatInfo.TimeSeparator };
						if ((part != null) && (!string.IsNullOrEmpty(textBlock.Text)))
							part.MoveFocusCharacters = textBlock.Text[0].ToString();
						return textBlock;
					}
					textBlock.Text += formatInfo.TimeSeparator;
					return null;
			}

			return null;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static string ConvertFormatCharacterToString(char character, ref DateTimeFormatInfo formatInfo) {
			switch (character) {
				case 'd':
					return formatInfo.ShortDatePattern;
				case 'D':
					return formatInfo.LongDatePattern;
				case 'f':
					return formatInfo.LongDatePattern + " " + formatInfo.ShortTimePattern;
				case 'F':
					return formatInfo.FullDateTimePattern;
				case 'g':
					return formatInfo.ShortDatePattern + " " + formatInfo.ShortTimePattern;
				case 'G':
					return formatInfo.ShortDatePattern + " " + formatInfo.LongTimePattern;
				case 'm':
				case 'M':
					return formatInfo.MonthDayPattern;
				case 'o':
				case 'O': {
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return @"yyyy\-MM\-ddTHH\:mm\:ss.fffffffK";
				}
				case 'r':
				case 'R':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.RFC1123Pattern;
				case 's':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.SortableDateTimePattern;
				case 't':
					return formatInfo.ShortTimePattern;
				case 'T':
					return formatInfo.LongTimePattern;
				case 'u':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.UniversalSortableDateTimePattern;
				case 'U':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.FullDateTimePattern;
				case 'y':
				case 'Y':
					return formatInfo.YearMonthPattern;
				default:
					throw new FormatException("Invalid date format.");
			}
		}

		internal static DateTime? FromString(string value, string format) {
			if (string.IsNullOrEmpty(value))
				return null;
			return DateTime.ParseExact(value, new[] { format, "ddd dd-MM-yyyy",  "dd-MM-yyyy", "dd/MM/yyyy", "dd.MM.yyyy", "dddd, dd MMMM yyyy","yyyy-MM-dd","dddd, dd MMMM yyyy HH:mm:ss", "MM/dd/yyyy", "yy-MM-dd", "yyyy-MM-dd-HH-mm-ss-fff", "HH:mm:ss", "MM/dd/yyyy HH:mm", "ddd dd-MM-yyyy HH:mm:ss", "ddd dd-MM-yyyy HH:mm:ss.fff", "HH:mm:ss.fff", "HH:mm" }, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);
		}

		internal static string FormatString(DateTime? date, string format) {
			if (date == null)
				return null;
			return date.Value.ToString(format, CultureInfo.CurrentCulture);
		}

		internal static IEnumerator<object> GetGroupEnumerator(DateTimePartGroup group, string format) {
			if (format == null)
				format = string.Empty;

			DateTimeFormatInfo formatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
			if (format.Length == 1)
				format = ConvertFormatCharacterToString(format[0], ref formatInfo);

			UIElement element = null;
			foreach (Match match in formatRegex.Matches(format)) {
				int groupIndex = 0;
				foreach (Group formatMatch in match.Groups) {
					if ((formatMatch.Success) && (groupIndex != 0)) {
						string formatChar = formatRegex.GroupNameFromNumber(groupIndex);
						UIElement newElement = CreateEditorElement(formatChar, formatMatch.Value, group, element, formatInfo);
						if (newElement != null) {
							yield return newElement;
							element = newElement;
						}
					}

					groupIndex++;
				}
			}
		}

		/// <summary>
		/// Returns a value indicating whether the specified <see cref="DaysOfWeek"/> contains the specified <see cref="DayOfWeek"/>.
		/// </summary>
		/// <param name="daysOfWeek">A <see cref="DaysOfWeek"/> value.</param>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> value.</param>
		/// <returns>
		/// <see langword="true"/> if <paramref name="daysOfWeek"/> contains <paramref name="dayOfWeek"/>; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool Contains(DaysOfWeek daysOfWeek, DayOfWeek dayOfWeek) {
			switch (dayOfWeek) {
				case DayOfWeek.Sunday:
					return ((daysOfWeek & DaysOfWeek.Sunday) == DaysOfWeek.Sunday);
				case DayOfWeek.Monday:
					return ((daysOfWeek & DaysOfWeek.Monday) == DaysOfWeek.Monday);
				case DayOfWeek.Tuesday:
					return ((daysOfWeek & DaysOfWeek.Tuesday) == DaysOfWeek.Tuesday);
				case DayOfWeek.Wednesday:
					return ((daysOfWeek & DaysOfWeek.Wednesday) == DaysOfWeek.Wednesday);
				case DayOfWeek.Thursday:
					return ((daysOfWeek & DaysOfWeek.Thursday) == DaysOfWeek.Thursday);
				case DayOfWeek.Friday:
					return ((daysOfWeek & DaysOfWeek.Friday) == DaysOfWeek.Friday);
				case DayOfWeek.Saturday:
					return ((daysOfWeek & DaysOfWeek.Saturday) == DaysOfWeek.Saturday);
				default:
					return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="DayOfWeek"/> value to a string with the given format and culture.
		/// </summary>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> value.</param>
		/// <param name="format">A <see cref="CalendarDayOfWeekFormat"/> value.</param>
		/// <param name="culture">A <see cref="CultureInfo"/> value.</param>
		/// <returns>
		/// The name of the day of the week in the given format.  It may be an empty string.
		/// </returns>
		public static string ConvertDayOfWeekToString(DayOfWeek dayOfWeek, CalendarDayOfWeekFormat format, CultureInfo culture) {
			DateTimeFormatInfo dtfi;
			if (culture != null)
				dtfi = culture.DateTimeFormat;
			else
				throw new ArgumentNullException("culture");

			if (dtfi != null) {
				switch (format) {
					case CalendarDayOfWeekFormat.SingleLetter: {
						char letter = dtfi.GetShortestDayName(dayOfWeek)[0];
						return letter.ToString();
					}
					case CalendarDayOfWeekFormat.Shortest:
						return dtfi.GetShortestDayName(dayOfWeek);
					case CalendarDayOfWeekFormat.Abbreviated:
						return dtfi.GetAbbreviatedDayName(dayOfWeek);
					case CalendarDayOfWeekFormat.Full:
					default:
						return dtfi.GetDayName(dayOfWeek);
				}
			}
			else {
				throw new ArgumentException("Invalid calendar day of week format.", "format");
			}
		}

		/// <summary>
		/// Returns the zero-based index of the day-of-week cell for the given date when day-of-weeks are
		/// laid out with the specified first day of the week.
		/// </summary>
		/// <param name="dateTime">A date.</param>
		/// <param name="firstDayOfWeek">The day that will be used to determine the first day of the week.</param>
		public static int GetDayOfWeekSlotIndex(DateTime dateTime, DayOfWeek firstDayOfWeek) {
			DayOfWeek dateTimeDayOfWeek = dateTime.DayOfWeek;
			int slotIndex = (int)dateTimeDayOfWeek - (int)firstDayOfWeek;

			if (slotIndex < 0)
				slotIndex += 7;

			return slotIndex;
		}

		/// <summary>
		/// Returns the first day of the month for the given <see cref="DateTime"/> value.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> from which to get the first day of the month.</param>
		public static DateTime GetFirstDateTimeInMonth(DateTime dateTime) {
			return new DateTime(dateTime.Year, dateTime.Month, 1);
		}

		/// <summary>
		/// Returns the last day of the month for the given <see cref="DateTime"/> value.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> from which to get the last day of the month.</param>
		public static DateTime GetLastDateTimeInMonth(DateTime dateTime) {
			DateTime result;
			try {
				result = GetFirstDateTimeInMonth(dateTime).AddMonths(1).AddDays(-1);
			}
			catch (ArgumentOutOfRangeException) {
				result = DateTime.MaxValue;
			}

			return result;
		}

		/// <summary>
		/// Returns a value indicating whether the given <see cref="DateTime"/> is in a weekend.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/>.</param>
		/// <returns>
		/// <see langword="true"/> if the date is in a weekend; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DateTime dateTime) {
			return IsWeekend(dateTime.DayOfWeek);
		}

		/// <summary>
		/// Returns a value indicating whether the given <see cref="DayOfWeek"/> is in a weekend.
		/// </summary>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> value.</param>
		/// <returns>
		/// <see langword="true"/> if the date is in a weekend; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DayOfWeek dayOfWeek) {
			switch (dayOfWeek) {
				case DayOfWeek.Saturday:
				case DayOfWeek.Sunday:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the parameter with the highest value.
		/// </summary>
		/// <param name="left">The first of the two parameters that are compared.</param>
		/// <param name="right">The second of the two parameters that are compared.</param>
		/// <returns>
		/// The parameter with the highest value.
		/// </returns>
		/// <remarks>If the parameters are equal, then the second parameter is returned.</remarks>
		public static DateTime Max(DateTime left, DateTime right) {
			return left > right ? left : right;
		}

		/// <summary>
		/// Returns the parameter with the lowest value.
		/// </summary>
		/// <param name="left">The first of the two parameters that are compared.</param>
		/// <param name="right">The second of the two parameters that are compared.</param>
		/// <returns>
		/// The parameter with the lowest value.
		/// </returns>
		/// <remarks>If the parameters are equal, then the second parameter is returned.</remarks>
		public static DateTime Min(DateTime left, DateTime right) {
			return left < right ? left : right;
		}

		/// <summary>
		/// Returns the parameter with the value closest to being in range.
		/// </summary>
		/// <param name="value">The value being checked.</param>
		/// <param name="min">The minimum value for the range.</param>
		/// <param name="max">The maximum value for the range.</param>
		/// <returns>
		/// The parameter with the value closest to being in range.
		/// </returns>
		public static DateTime Range(DateTime value, DateTime min, DateTime max) {
			return DateTimeHelper.Max(min, DateTimeHelper.Min(value, max));
		}

		/// <summary>
		/// Updates a date in a target date based on the given source date.
		/// </summary>
		/// <param name="editableParts">The editable parts of the date, which are kept from the target date.</param>
		/// <param name="source">A source date.</param>
		/// <param name="target">A target date.</param>
		public static DateTime? UpdateDateTime(DateTimeEditableParts editableParts, DateTime? source, DateTime? target) {
			if (DateTimeEditableParts.All == editableParts)
				return target;
			if (target == null)
				return target;

			DateTime targetValue = target.Value;

			//Get new year
			int year = (source != null) ? source.Value.Year : 1;
			if ((DateTimeEditableParts.Year & editableParts) == DateTimeEditableParts.Year)
				year = targetValue.Year;

			//Get new month
			int month = (source != null) ? source.Value.Month : 1;
			if ((DateTimeEditableParts.Month & editableParts) == DateTimeEditableParts.Month)
				month = targetValue.Month;

			//Get new day
			int day = (source != null) ? source.Value.Day : 1;
			if ((DateTimeEditableParts.Day & editableParts) == DateTimeEditableParts.Day)
				day = targetValue.Day;

			//Get new hour
			int hour = (source != null) ? source.Value.Hour : 0;
			if ((editableParts & DateTimeEditableParts.Hour) == DateTimeEditableParts.Hour)
				hour = targetValue.Hour;
			else if ((editableParts & DateTimeEditableParts.AMPMDesignator) == DateTimeEditableParts.AMPMDesignator) {
				//If editing AM/PM designator, keep the hour but move it to the target's time of day
				if (targetValue.Hour > 11) {
					if (hour <= 11)
						hour += 12;
				}
				else if (hour > 11)
					hour -= 12;
			}

			//Get new minute
			int minute = (source != null) ? source.Value.Minute : 0;
			if ((editableParts & DateTimeEditableParts.Minute) == DateTimeEditableParts.Minute)
				minute = targetValue.Minute;

			//Get new second
			int second = (source != null) ? source.Value.Second : 0;
			if ((editableParts & DateTimeEditableParts.Second) == DateTimeEditableParts.Second)
				second = targetValue.Second;

			//Get new ticks
			int ticks = (source != null) ? (int)(source.Value.Ticks % System.TimeSpan.TicksPerSecond) : 0;
			if ((editableParts & DateTimeEditableParts.Ticks) == DateTimeEditableParts.Ticks)
				ticks = (int)(targetValue.Ticks % System.TimeSpan.TicksPerSecond);

			//Ticks have to be added by themselves
			DateTime result = new DateTime(year, month, day, hour, minute, second);
			if (ticks != 0)
				result = result.AddTicks(ticks);
			return result;
		}

	}
}
