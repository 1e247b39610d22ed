namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using System.Windows;

	/// <summary>
	/// Serves as the base class of the parts that edit one field of a <see cref="DateTime"/>, written in a custom
	/// date and time format such as "dd", "MMM" or "tt".
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class DateTimePartBase : RangeTypeSpecificPartBase<DateTime?> {

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(DateTimePartBase), new FrameworkPropertyMetadata(null, OnFormatChanged, OnFormatCoerce));

		private static readonly Regex numericFormatRegex = new Regex("^(d{1,2}|M{1,2}|y+|h{1,2}|H{1,2}|m{1,2}|s{1,2}|f+)$", RegexOptions.CultureInvariant);

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimePartBase"/> class.
		/// </summary>
		protected DateTimePartBase() {
		}

		/// <summary>
		/// Gets or sets the field of the value that the part edits; <see cref="DateTimeEditableParts.None"/> edits none.
		/// </summary>
		protected DateTimeEditableParts Field { get; set; }

		/// <summary>
		/// Gets or sets the custom format of the field.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Gets the format, marked as a custom format when it is a single character.
		/// </summary>
		private string CustomFormat {
			get {
				string format = this.Format ?? string.Empty;
				return (format.Length == 1 ? "%" + format : format);
			}
		}

		/// <summary>
		/// Coerces the format.
		/// </summary>
		protected virtual string CoerceFormat(string value) {
			return value;
		}

		/// <summary>
		/// Returns the field of the value in the format.
		/// </summary>
		protected override string GetString(DateTime? value) {
			if ((value == null) || string.IsNullOrEmpty(this.Format)) return null;
			return value.Value.ToString(this.CustomFormat, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns the effective value with the field taken from the parsed value.
		/// </summary>
		private DateTime Merge(DateTime value, DateTime parsed) {
			switch (this.Field) {
				case DateTimeEditableParts.Year:
					return new DateTime(parsed.Year, value.Month, Math.Min(value.Day, DateTime.DaysInMonth(parsed.Year, value.Month))).Add(value.TimeOfDay);
				case DateTimeEditableParts.Month:
					return new DateTime(value.Year, parsed.Month, Math.Min(value.Day, DateTime.DaysInMonth(value.Year, parsed.Month))).Add(value.TimeOfDay);
				case DateTimeEditableParts.Day:
					return new DateTime(value.Year, value.Month, Math.Min(parsed.Day, DateTime.DaysInMonth(value.Year, value.Month))).Add(value.TimeOfDay);
				case DateTimeEditableParts.Hour:
					// A 12-hour field keeps the half of the day
					int hour = (this.Format.StartsWith("h", StringComparison.Ordinal) ? (parsed.Hour % 12) + ((value.Hour >= 12) ? 12 : 0) : parsed.Hour);
					return value.AddHours(hour - value.Hour);
				case DateTimeEditableParts.Minute:
					return value.AddMinutes(parsed.Minute - value.Minute);
				case DateTimeEditableParts.Second:
					return value.AddSeconds(parsed.Second - value.Second);
				case DateTimeEditableParts.Ticks:
					return value.AddTicks((parsed.Ticks % TimeSpan.TicksPerSecond) - (value.Ticks % TimeSpan.TicksPerSecond));
				default:
					return value;
			}
		}

		/// <summary>
		/// Gets the value the typed field gives.
		/// </summary>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;
			if (this.Field == DateTimeEditableParts.None) return false;

			DateTime effectiveValue = this.EffectiveValue.Value;
			DateTimeFormatInfo formatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
			if (this.Field == DateTimeEditableParts.DayOfWeek) {
				// A day name alone does not parse, so it is looked up among the culture's names
				int day = Array.FindIndex(formatInfo.DayNames, n => string.Equals(n, stringValue, StringComparison.CurrentCultureIgnoreCase));
				if (day < 0) day = Array.FindIndex(formatInfo.AbbreviatedDayNames, n => string.Equals(n, stringValue, StringComparison.CurrentCultureIgnoreCase));
				if (day < 0) return false;
				value = this.Range(effectiveValue.AddDays(day - (int)effectiveValue.DayOfWeek));
				return true;
			}
			if (this.Field == DateTimeEditableParts.AMPMDesignator) {
				// A designator alone does not parse either; its first letter is enough
				bool isAM = formatInfo.AMDesignator.StartsWith(stringValue, StringComparison.CurrentCultureIgnoreCase);
				bool isPM = formatInfo.PMDesignator.StartsWith(stringValue, StringComparison.CurrentCultureIgnoreCase);
				if (isAM == isPM) return false;
				value = this.Range(effectiveValue.AddHours((isPM ? 12 : 0) - ((effectiveValue.Hour >= 12) ? 12 : 0)));
				return true;
			}

			// A two-digit day, month, hour, minute or second also takes one digit, as its one-letter format does
			string[] formats = { this.CustomFormat, Regex.Replace(this.CustomFormat, "^([dMhHms])\\1$", "%$1") };
			DateTime parsed;
			if (!DateTime.TryParseExact(stringValue, formats, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed)) return false;
			try {
				value = this.Range(this.Merge(effectiveValue, parsed));
			}
			catch (ArgumentOutOfRangeException) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the value restricted to the minimum and maximum.
		/// </summary>
		private DateTime Range(DateTime value) {
			return QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeHelper.Range(value, this.Minimum ?? DateTime.MinValue, this.Maximum ?? DateTime.MaxValue);
		}

		/// <summary>
		/// Sets the mask and the text for the new format: numeric fields take digits, named fields any text.
		/// </summary>
		private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			DateTimePartBase part = sender as DateTimePartBase;
			if (part == null) return;

			string format = (string)e.NewValue ?? string.Empty;
			part.Mask = (numericFormatRegex.IsMatch(format) ? @"\d{1," + Math.Max(2, format.Length).ToString(CultureInfo.InvariantCulture) + "}" : null);
			part.BeginStringValueUpdate();
			try {
				part.StringValue = part.GetString(part.DisplayValue);
			}
			finally { part.EndStringValueUpdate(); }
		}

		private static object OnFormatCoerce(DependencyObject sender, object value) {
			DateTimePartBase part = sender as DateTimePartBase;
			return (part != null ? part.CoerceFormat((string)value) : value);
		}
	}
}
