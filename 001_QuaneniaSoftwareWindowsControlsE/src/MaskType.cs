namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Specifies the format of a mask.
	/// </summary>
	public enum MaskType {
		/// <summary>The mask is a regular expression.</summary>
		Regex,

		/// <summary>The mask is a wildcard pattern, where <c>?</c> stands for any one character and <c>*</c> for any number of characters.</summary>
		Wildcard
	}
}
