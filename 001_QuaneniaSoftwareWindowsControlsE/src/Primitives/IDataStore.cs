namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Provides the members of data stored in, or read from, the clipboard.
	/// </summary>
	public interface IDataStore {

		/// <summary>
		/// Returns the data in the specified format.
		/// </summary>
		/// <param name="format">The data format.</param>
		object GetData(string format);

		/// <summary>
		/// Returns whether data is present in the specified format.
		/// </summary>
		/// <param name="format">The data format.</param>
		bool GetDataPresent(string format);

		/// <summary>
		/// Stores data in the specified format.
		/// </summary>
		/// <param name="format">The data format.</param>
		/// <param name="data">The data.</param>
		/// <param name="autoConvert">Whether the data may be converted to other formats.</param>
		void SetData(string format, object data, bool autoConvert);
	}
}
