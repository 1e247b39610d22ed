namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Specifies how a double is written and parsed.
	/// </summary>
	public enum DoubleProcessMode {
		/// <summary>As formatted by the format string.</summary>
		None,

		/// <summary>As a percentage.</summary>
		Percent
	}
}
