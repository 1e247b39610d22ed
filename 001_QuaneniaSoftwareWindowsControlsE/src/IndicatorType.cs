namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies how an indicator, such as a prompt or password character, is drawn.
	/// </summary>
	public enum IndicatorType {
		/// <summary>The indicator is drawn as a character.</summary>
		Character = 0,

		/// <summary>The indicator is drawn as a geometry.</summary>
		Geometry = 1,

		/// <summary>The same as <see cref="Character"/>.</summary>
		Char = Character
	}
}
