namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Specifies how an integer is written and parsed.
	/// </summary>
	public enum Int32ProcessMode {
		/// <summary>As formatted by the format string.</summary>
		Specified,

		/// <summary>As a percentage.</summary>
		Percent,

		/// <summary>As a hexadecimal number.</summary>
		Hexadecimal
	}
}
