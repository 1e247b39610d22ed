namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the actions that commit the text typed into a part to its value.
	/// </summary>
	[System.Flags]
	public enum PartValueCommitTriggers {
		/// <summary>The value is committed only when the part loses the keyboard focus.</summary>
		None = 0x0,

		/// <summary>The value is committed as soon as the typed text is a valid value.</summary>
		TextChange = 0x1,

		/// <summary>The value is committed when the part is spun.</summary>
		SpinnerChange = 0x2,

		/// <summary>All actions commit the value.</summary>
		All = TextChange | SpinnerChange
	}
}
