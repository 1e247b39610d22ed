namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Specifies how far a text matches a mask.
	/// </summary>
	public enum MaskMatchResult {
		/// <summary>The text does not match the mask, nor can it be completed to match.</summary>
		None,

		/// <summary>The text is the beginning of a match but does not match yet.</summary>
		Partial,

		/// <summary>The text matches the mask and more characters may still be typed.</summary>
		Matched,

		/// <summary>The text matches the mask and no more characters can be typed.</summary>
		MatchedTerminally
	}
}
