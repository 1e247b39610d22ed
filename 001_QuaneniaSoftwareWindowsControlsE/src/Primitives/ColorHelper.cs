namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;
	using System.Windows.Media;

	/// <summary>
	/// Converts colors and their components to and from text, and merges the editable components of colors.
	/// </summary>
	internal static class ColorHelper {

		/// <summary>The mask of one hexadecimal color component.</summary>
		public const string ComponentMask = "[0-9a-fA-F]{2}";

		/// <summary>The mask of a color written as red, green and blue hexadecimal components.</summary>
		public const string ColorMask = ComponentMask + ComponentMask + ComponentMask;

		/// <summary>The mask of a color written as alpha, red, green and blue hexadecimal components.</summary>
		public const string AlphaColorMask = ComponentMask + ColorMask;

		/// <summary>The numeric format of one hexadecimal color component.</summary>
		public const string HexStringFormat = "X2";

		/// <summary>The format of each component when a whole color is written.</summary>
		public const string DefaultColorFormatString = HexStringFormat;

		private static readonly Regex formatRegex = new Regex(@"^[^{}]*(\[?[^{}]*\{(?<Percent>%{0,2})(?<Token>[hHaArRgGbB]{1,2})\}[^{}]*\]?)?[^{}]*$", RegexOptions.CultureInvariant);

		/// <summary>
		/// Writes the specified color as hexadecimal components, with or without its alpha component.
		/// </summary>
		public static string ColorToString(Color? value, string componentFormat, bool includeAlpha) {
			if (value == null) return null;
			Color color = value.Value;
			string text = color.R.ToString(componentFormat, CultureInfo.InvariantCulture) + color.G.ToString(componentFormat, CultureInfo.InvariantCulture) + color.B.ToString(componentFormat, CultureInfo.InvariantCulture);
			return (includeAlpha ? color.A.ToString(componentFormat, CultureInfo.InvariantCulture) + text : text);
		}

		/// <summary>
		/// Writes a color component value in the specified process mode.
		/// </summary>
		public static string ColorToString(byte partValue, string format, ColorProcessMode processMode) {
			switch (processMode) {
				case ColorProcessMode.Hexadecimal:
					return partValue.ToString(((format != null) && (format.IndexOf('h') >= 0) ? "x2" : HexStringFormat), CultureInfo.CurrentCulture);
				case ColorProcessMode.Percent:
					return Math.Round(partValue * 100 / 255.0, MidpointRounding.AwayFromZero).ToString(CultureInfo.CurrentCulture);
				default:
					return partValue.ToString(CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Decrements a component value by one, stopping at or wrapping from the minimum.
		/// </summary>
		public static byte DecrementValue(byte value, byte minimum, byte maximum, SpinBehavior spinBehavior) {
			if (value <= minimum) return (spinBehavior == SpinBehavior.Wrap ? maximum : minimum);
			return (byte)(value - 1);
		}

		/// <summary>
		/// Increments a component value by one, stopping at or wrapping from the maximum.
		/// </summary>
		public static byte IncrementValue(byte value, byte minimum, byte maximum, SpinBehavior spinBehavior) {
			if (value >= maximum) return (spinBehavior == SpinBehavior.Wrap ? minimum : maximum);
			return (byte)(value + 1);
		}

		/// <summary>
		/// Returns whether the specified component format is valid.
		/// </summary>
		public static bool IsValidFormat(string format) {
			return (string.IsNullOrEmpty(format) || formatRegex.IsMatch(format));
		}

		/// <summary>
		/// Returns a color whose editable components come from <paramref name="newValue"/> and the others from <paramref name="originalValue"/>.
		/// </summary>
		public static Color? MergeEditableParts(ColorEditableParts editableParts, Color? originalValue, Color? newValue) {
			if ((newValue == null) || (originalValue == null)) return newValue;

			Color original = originalValue.Value, color = newValue.Value;
			return Color.FromArgb(
				((editableParts & ColorEditableParts.Alpha) != 0 ? color.A : original.A),
				((editableParts & ColorEditableParts.Red) != 0 ? color.R : original.R),
				((editableParts & ColorEditableParts.Green) != 0 ? color.G : original.G),
				((editableParts & ColorEditableParts.Blue) != 0 ? color.B : original.B));
		}

		/// <summary>
		/// Parses a color written as six (RGB) or eight (ARGB) hexadecimal digits, optionally after a '#'.
		/// </summary>
		/// <exception cref="FormatException">The text is not such a color.</exception>
		public static Color? ParseColor(string text) {
			if (string.IsNullOrEmpty(text)) return null;

			string digits = text.Trim().TrimStart('#');
			uint value;
			if (((digits.Length != 6) && (digits.Length != 8)) || (!uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value)))
				throw new FormatException("The text is not a color.");

			if (digits.Length == 6) value |= 0xFF000000;
			return Color.FromArgb((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
		}

		/// <summary>
		/// Returns the mask and process mode of the specified component format.
		/// </summary>
		public static void ParseFormat(string format, out string mask, out ColorProcessMode processMode) {
			Match match = formatRegex.Match(format ?? string.Empty);
			if ((!match.Success) || (!match.Groups["Token"].Success) || (char.ToUpperInvariant(match.Groups["Token"].Value[0]) == 'H')) {
				processMode = ColorProcessMode.Hexadecimal;
				mask = "[0-9a-fA-F]{1,2}";
			}
			else if (match.Groups["Percent"].Length != 0) {
				processMode = ColorProcessMode.Percent;
				mask = @"\d{1,3}";
			}
			else {
				processMode = ColorProcessMode.Specified;
				mask = @"\d{1,3}";
			}
		}

		/// <summary>
		/// Parses a color component value written in the specified process mode.
		/// </summary>
		public static bool TryParse(string text, ColorProcessMode processMode, out byte value) {
			switch (processMode) {
				case ColorProcessMode.Hexadecimal:
					return byte.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
				case ColorProcessMode.Percent:
					int percent;
					value = 0;
					if ((!int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out percent)) || (percent < 0) || (percent > 100)) return false;
					value = (byte)Math.Round(percent * 255 / 100.0, MidpointRounding.AwayFromZero);
					return true;
				default:
					return byte.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
			}
		}
	}
}
