/// <summary>
/// Holds the string access used throughout the assembly.
/// </summary>
internal static class Module {

	/// <summary>
	/// Returns the specified string.
	/// </summary>
	/// <param name="value">The string.</param>
	/// <returns>The string, unchanged.</returns>
	internal static string a(string value) {
		return value;
	}
}
