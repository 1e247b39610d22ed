namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the parts of a <see cref="System.Windows.Point"/> that can be edited.
	/// </summary>
	[System.Flags]
	public enum PointEditableParts {
		/// <summary>No part can be edited.</summary>
		None = 0x0,

		/// <summary>The X coordinate can be edited.</summary>
		X = 0x1,

		/// <summary>The Y coordinate can be edited.</summary>
		Y = 0x2,

		/// <summary>Both coordinates can be edited.</summary>
		All = X | Y
	}
}
