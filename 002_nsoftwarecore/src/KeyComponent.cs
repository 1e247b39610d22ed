namespace nsoftware.core {
	/// <summary>One key component value.</summary>
	internal class KeyComponent {
	}
}
