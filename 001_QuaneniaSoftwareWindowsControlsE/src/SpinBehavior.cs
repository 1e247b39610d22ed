namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies what a spin does when the value reaches its minimum or maximum.
	/// </summary>
	public enum SpinBehavior {
		/// <summary>The value stops at its minimum or maximum.</summary>
		NoWrap = 0,

		/// <summary>The value wraps around to the other end of its range.</summary>
		Wrap = 1,

		/// <summary>The same as <see cref="NoWrap"/>.</summary>
		None = NoWrap,

		/// <summary>The same as <see cref="NoWrap"/>.</summary>
		Default = NoWrap
	}
}
