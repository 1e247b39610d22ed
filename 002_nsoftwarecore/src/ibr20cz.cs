namespace nsoftware.core {
	/// <summary>One key component value, held as its bytes.</summary>
	internal class ibr20cz {
		internal readonly byte[] a;

		internal ibr20cz(byte[] value) {
			a = value;
		}
	}
}
