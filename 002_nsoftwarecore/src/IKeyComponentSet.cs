namespace nsoftware.core {
	/// <summary>A set of key components (a pair, or a primary and secondary with extras).</summary>
	internal interface IKeyComponentSet {
	}
}
