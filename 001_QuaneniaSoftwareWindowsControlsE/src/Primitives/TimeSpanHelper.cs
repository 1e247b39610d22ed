namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// Converts <see cref="TimeSpan"/> values to and from text and merges their editable parts.
	/// </summary>
	internal static class TimeSpanHelper {

		/// <summary>
		/// Adds days to a time span, stopping at the smallest or largest time span.
		/// </summary>
		public static TimeSpan AddDays(TimeSpan value, int days) {
			try {
				return value.Add(TimeSpan.FromDays(days));
			}
			catch (OverflowException) {
				return (days < 0 ? TimeSpan.MinValue : TimeSpan.MaxValue);
			}
		}

		/// <summary>
		/// Returns a time span whose editable parts come from <paramref name="target"/> and the others from <paramref name="source"/>.
		/// </summary>
		public static TimeSpan? EnsureEditableParts(TimeSpanEditableParts editableParts, TimeSpan? source, TimeSpan? target) {
			if ((editableParts == TimeSpanEditableParts.All) || (target == null) || (source == null)) return target;

			TimeSpan from = source.Value, to = target.Value;
			return new TimeSpan(
				((editableParts & TimeSpanEditableParts.Days) != 0 ? to.Days : from.Days),
				((editableParts & TimeSpanEditableParts.Hours) != 0 ? to.Hours : from.Hours),
				((editableParts & TimeSpanEditableParts.Minutes) != 0 ? to.Minutes : from.Minutes),
				((editableParts & TimeSpanEditableParts.Seconds) != 0 ? to.Seconds : from.Seconds),
				((editableParts & TimeSpanEditableParts.Seconds) != 0 ? to.Milliseconds : from.Milliseconds));
		}

		/// <summary>
		/// Parses a time span written in the first format, or one of the other formats, or the standard format.
		/// </summary>
		/// <returns>The time span, or <c>null</c> for empty text.</returns>
		/// <exception cref="FormatException">The text is in none of the formats.</exception>
		public static TimeSpan? ValueFromString(string text, string format, params string[] otherFormats) {
			if (string.IsNullOrEmpty(text)) return null;

			TimeSpan value;
			if ((!string.IsNullOrEmpty(format)) && (TimeSpan.TryParseExact(text, EscapeFormat(format), CultureInfo.CurrentCulture, out value))) return value;
			foreach (string otherFormat in otherFormats) {
				if (TimeSpan.TryParseExact(text, EscapeFormat(otherFormat), CultureInfo.CurrentCulture, out value)) return value;
			}
			return TimeSpan.Parse(text, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Writes a time span in the specified format, or the standard format when none is given.
		/// </summary>
		public static string ValueToString(TimeSpan? value, string format) {
			if (value == null) return null;
			if (string.IsNullOrEmpty(format)) return value.Value.ToString();
			return value.Value.ToString(EscapeFormat(format), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Escapes the separators of a format such as "hh:mm:ss", which custom time span formats require.
		/// </summary>
		private static string EscapeFormat(string format) {
			if (format.Length == 1) return format;

			StringBuilder builder = new StringBuilder();
			foreach (char c in format) {
				if (("dhmsfF%\\".IndexOf(c) < 0)) builder.Append('\\');
				builder.Append(c);
			}
			return builder.ToString();
		}
	}
}
