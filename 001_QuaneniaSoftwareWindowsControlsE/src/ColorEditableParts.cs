namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the components of a color that can be edited.
	/// </summary>
	[System.Flags]
	public enum ColorEditableParts {
		/// <summary>No component can be edited.</summary>
		None = 0x0,

		/// <summary>The alpha component can be edited.</summary>
		Alpha = 0x1,

		/// <summary>The red component can be edited.</summary>
		Red = 0x2,

		/// <summary>The green component can be edited.</summary>
		Green = 0x4,

		/// <summary>The blue component can be edited.</summary>
		Blue = 0x8,

		/// <summary>All components can be edited.</summary>
		All = Alpha | Red | Green | Blue,

		/// <summary>The same as <see cref="Alpha"/>.</summary>
		AlphaComponent = Alpha,

		/// <summary>The red, green and blue components can be edited.</summary>
		RGB = Red | Green | Blue,

		/// <summary>The same as <see cref="All"/>.</summary>
		RGBA = All
	}
}
