namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies how the name of a day of the week is displayed in a calendar.
	/// </summary>
	public enum CalendarDayOfWeekFormat {
		/// <summary>The first letter of the shortest name.</summary>
		SingleLetter,

		/// <summary>The shortest name.</summary>
		Shortest,

		/// <summary>The abbreviated name.</summary>
		Abbreviated,

		/// <summary>The full name.</summary>
		Full
	}
}
