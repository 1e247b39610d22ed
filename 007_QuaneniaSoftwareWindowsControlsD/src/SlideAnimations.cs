namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents (bit flag) animations.
	/// </summary>
	[System.Flags]
	public enum SlideAnimations {
		/// <summary>
		/// No animations are used;
		/// </summary>
		None = 0,
		/// <summary>
		/// Animations move the window.
		/// </summary>
		Slide = 1,
		/// <summary>
		/// Animations scale the window.
		/// </summary>
		Scale = 2,
		/// <summary>
		/// Animations fade the window.
		/// </summary>
		Fade = 4 ,
	}
}
