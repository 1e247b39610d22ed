namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Specifies the names of the themes that the control libraries register dictionaries for.
	/// </summary>
	public enum CommonThemeName {
		/// <summary>
		/// The Windows Aero theme.
		/// </summary>
		AeroNormalColor,
		/// <summary>
		/// The Windows Classic theme.
		/// </summary>
		Classic,
		/// <summary>
		/// The dark Expression theme.
		/// </summary>
		ExpressionDark,
		/// <summary>
		/// The generic theme, used where no other theme applies.
		/// </summary>
		Generic,
		/// <summary>
		/// The Windows high contrast theme.
		/// </summary>
		HighContrast,
		/// <summary>
		/// The Windows XP Luna olive green theme.
		/// </summary>
		LunaHomestead,
		/// <summary>
		/// The Windows XP Luna silver theme.
		/// </summary>
		LunaMetallic,
		/// <summary>
		/// The Windows XP Luna blue theme.
		/// </summary>
		LunaNormalColor,
		/// <summary>
		/// The Office 2007 black theme.
		/// </summary>
		Office2007Black,
		/// <summary>
		/// The Office 2007 blue theme.
		/// </summary>
		Office2007Blue,
		/// <summary>
		/// The Office 2007 silver theme.
		/// </summary>
		Office2007Silver,
		/// <summary>
		/// The Windows Royale theme.
		/// </summary>
		RoyaleNormalColor,
	}

}
