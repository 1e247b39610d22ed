namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the parts of a <see cref="System.DateTime"/> that can be edited.
	/// </summary>
	[System.Flags]
	public enum DateTimeEditableParts {
		/// <summary>No part can be edited.</summary>
		None = 0x0,

		/// <summary>The year can be edited.</summary>
		Year = 0x1,

		/// <summary>The month can be edited.</summary>
		Month = 0x2,

		/// <summary>The day can be edited.</summary>
		Day = 0x4,

		/// <summary>The day of the week can be edited.</summary>
		DayOfWeek = 0x8,

		/// <summary>The hour can be edited.</summary>
		Hour = 0x10,

		/// <summary>The minute can be edited.</summary>
		Minute = 0x20,

		/// <summary>The second can be edited.</summary>
		Second = 0x40,

		/// <summary>The fraction of the second can be edited.</summary>
		Ticks = 0x80,

		/// <summary>The AM/PM designator can be edited.</summary>
		AMPMDesignator = 0x100,

		/// <summary>All parts can be edited.</summary>
		All = Year | Month | Day | DayOfWeek | Hour | Minute | Second | Ticks | AMPMDesignator
	}
}
