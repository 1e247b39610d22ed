namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Provides custom conversion of values of a specific type to and from strings.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public interface IStringValueConverter<T> {

		/// <summary>
		/// Returns whether the specified text can be converted to a value.
		/// </summary>
		/// <param name="text">The text.</param>
		bool CanConvertFromString(string text);

		/// <summary>
		/// Returns whether the specified value can be converted to text.
		/// </summary>
		/// <param name="value">The value.</param>
		bool CanConvertToString(T value);

		/// <summary>
		/// Converts the specified text to a value.
		/// </summary>
		/// <param name="text">The text.</param>
		T ConvertFromString(string text);

		/// <summary>
		/// Converts the specified value to text.
		/// </summary>
		/// <param name="value">The value.</param>
		string ConvertToString(T value);
	}
}
