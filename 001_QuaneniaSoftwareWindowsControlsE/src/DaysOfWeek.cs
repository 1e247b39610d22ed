namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies a set of days of the week.
	/// </summary>
	[System.Flags]
	public enum DaysOfWeek {
		/// <summary>No day.</summary>
		None = 0x0,

		/// <summary>Sunday.</summary>
		Sunday = 0x1,

		/// <summary>Monday.</summary>
		Monday = 0x2,

		/// <summary>Tuesday.</summary>
		Tuesday = 0x4,

		/// <summary>Wednesday.</summary>
		Wednesday = 0x8,

		/// <summary>Thursday.</summary>
		Thursday = 0x10,

		/// <summary>Friday.</summary>
		Friday = 0x20,

		/// <summary>Saturday.</summary>
		Saturday = 0x40
	}
}
