namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies when an indicator is visible.
	/// </summary>
	public enum IndicatorVisibility {
		/// <summary>The indicator is always visible.</summary>
		Always,

		/// <summary>The indicator is visible only while the control has the keyboard focus.</summary>
		FocusedOnly,

		/// <summary>The indicator is never visible.</summary>
		Never
	}
}
