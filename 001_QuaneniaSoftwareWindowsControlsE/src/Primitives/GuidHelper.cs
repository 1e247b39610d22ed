using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>Provides helper methods for processing <see cref="Guid"/> structures.</summary>
	internal static class GuidHelper {

		/// <summary>
		/// Returns a <see cref="Nullable{T}"/> containing a new <see cref="Guid"/> from the specified string.
		/// </summary>
		/// <param name="value">The string value.</param>
		/// <returns>A <see cref="Nullable{T}"/> containing a new <see cref="Guid"/> from the specified string if not empty; otherwise <c>null</c>.</returns>
		public static Guid? ParseGuid(string value) {
			if (String.IsNullOrEmpty(value)) return null;
			return new Guid(value);
		}

		/// <summary>
		/// Gets a string representation of a <see cref="Nullable{T}"/> instance containing a <see cref="Guid"/>
		/// using the specified format.
		/// </summary>
		/// <param name="value">The <see cref="Nullable{T}"/> instance.</param>
		/// <param name="format">The string format.</param>
		/// <returns>The string representation of the <see cref="Guid"/>, or <c>null</c> if <paramref name="value"/> has no value.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
		public static string GetNullableGuidString(Guid? value, string format) {
			if (value == null) return null;

			if (!IsValidGuidFormat(format)) format = "D";

			string result = value.Value.ToString(format);

			if (Char.IsUpper(format[0]))
				return result.ToUpperInvariant();
			else
				return result.ToLowerInvariant();
		}

		/// <summary>
		/// Parses the specified string and returns a string representing the string's <see cref="GuidFormat"/>.
		/// </summary>
		/// <param name="format">The <see cref="GuidFormat"/> string.</param>
		/// <param name="result">When the method returns, contains a string representing the string's <see cref="GuidFormat"/>.</param>
		public static void ParseGuidFormatCode(string format, out string result) {
			if (!IsValidGuidFormat(format)) format = "D";

			switch (format[0]) {
				case 'B':
				case 'b':
					result = "B";
					break;
				case 'D':
				case 'd':
					result = "D";
					break;
				case 'N':
				case 'n':
					result = "N";
					break;
				case 'P':
				case 'p':
					result = "P";
					break;
				default:
					result = "D";
					break;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the specified <see cref="String"/> is a single recognized <see cref="Guid"/> format character.
		/// </summary>
		/// <param name="value">The string to test.</param>
		/// <returns><c>true</c> if the <paramref name="value"/> parameter consists of a single recognized format character; otherwise, <c>false</c>.</returns>
		public static bool IsValidGuidFormat(string value) {
			if (value == null) return false;
			return(1 == value.Length) && ("BbDdNnPp".Contains(value[0].ToString()));
		}

	}

}
