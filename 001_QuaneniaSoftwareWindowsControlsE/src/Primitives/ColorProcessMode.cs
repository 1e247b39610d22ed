namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Specifies how a color component is written and parsed.
	/// </summary>
	public enum ColorProcessMode {
		/// <summary>As a decimal number (0-255).</summary>
		Specified,

		/// <summary>As a hexadecimal number (00-ff).</summary>
		Hexadecimal,

		/// <summary>As a percentage of the maximum.</summary>
		Percent
	}
}
