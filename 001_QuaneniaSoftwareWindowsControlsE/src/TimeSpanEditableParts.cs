namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the parts of a <see cref="System.TimeSpan"/> that can be edited.
	/// </summary>
	[System.Flags]
	public enum TimeSpanEditableParts {
		/// <summary>No part can be edited.</summary>
		None = 0x0,

		/// <summary>The days can be edited.</summary>
		Days = 0x1,

		/// <summary>The hours can be edited.</summary>
		Hours = 0x2,

		/// <summary>The minutes can be edited.</summary>
		Minutes = 0x4,

		/// <summary>The seconds can be edited.</summary>
		Seconds = 0x8,

		/// <summary>All parts can be edited.</summary>
		All = Days | Hours | Minutes | Seconds
	}
}
