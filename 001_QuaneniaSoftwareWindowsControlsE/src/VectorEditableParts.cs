namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the parts of a <see cref="System.Windows.Vector"/> that can be edited.
	/// </summary>
	[System.Flags]
	public enum VectorEditableParts {
		/// <summary>No part can be edited.</summary>
		None = 0x0,

		/// <summary>The X component can be edited.</summary>
		X = 0x1,

		/// <summary>The Y component can be edited.</summary>
		Y = 0x2,

		/// <summary>Both components can be edited.</summary>
		All = X | Y
	}
}
