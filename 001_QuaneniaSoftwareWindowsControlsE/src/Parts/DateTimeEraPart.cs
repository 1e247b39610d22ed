namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>Represents the era part in a date/time editor.</summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeEraPart : DateTimePartBase {

		/// <summary>
		/// Initializes static members of the <see cref="DateTimeEraPart"/> class.
		/// </summary>
		static DateTimeEraPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeEraPart), new FrameworkPropertyMetadata(typeof(DateTimeEraPart)));
		}


		/// <summary>
		/// Coerces the specified format string.
		/// </summary>
		/// <param name="value">The format string to coerce.</param>
		/// <returns>
		/// The coerced format string.
		/// </returns>
		protected override string CoerceFormat(string value) {
			if (value == "GE" || value == "AD") return "AD";
			else return "GE";
		}

		/// <summary>
		/// Attempts to convert the specified string to its Nullable{DateTime} equivalent.
		/// </summary>
		/// <param name="stringValue">The string to convert.</param>
		/// <param name="value">When this method returns, contains the converted value, or null if the conversion should not be handled by the base.</param>
		/// <returns>
		/// <c>true</c> if the specified string value was converted successfully; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;
			return false;
		}

	}
}
