namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;

	/// <summary>
	/// Reads and writes the clipboard through <see cref="IDataStore"/> instances.
	/// </summary>
	internal static class ClipboardAccessor {

		/// <summary>
		/// Creates an empty data store to fill and set on the clipboard.
		/// </summary>
		public static IDataStore CreateDataStore() {
			return new DataObjectStore(new DataObject());
		}

		/// <summary>
		/// Returns the data on the clipboard, or <c>null</c> if the clipboard cannot be read.
		/// </summary>
		public static IDataStore GetDataStore() {
			try {
				IDataObject dataObject = Clipboard.GetDataObject();
				return (dataObject != null ? new DataObjectStore(dataObject) : null);
			}
			catch (ExternalException) {
				return null;
			}
		}

		/// <summary>
		/// Puts the specified data on the clipboard.
		/// </summary>
		/// <param name="dataStore">A data store made by <see cref="CreateDataStore"/>.</param>
		public static void SetDataStore(IDataStore dataStore) {
			DataObjectStore store = dataStore as DataObjectStore;
			if (store == null) throw new ArgumentException("The data store was not created by the clipboard accessor.", "dataStore");
			try {
				Clipboard.SetDataObject(store.DataObject, true);
			}
			catch (ExternalException) { }
		}

		/// <summary>
		/// Stores data in an <see cref="IDataObject"/>.
		/// </summary>
		private sealed class DataObjectStore : IDataStore {

			public DataObjectStore(IDataObject dataObject) {
				this.DataObject = dataObject;
			}

			public IDataObject DataObject { get; private set; }

			public object GetData(string format) {
				return this.DataObject.GetData(format);
			}

			public bool GetDataPresent(string format) {
				return this.DataObject.GetDataPresent(format);
			}

			public void SetData(string format, object data, bool autoConvert) {
				this.DataObject.SetData(format, data, autoConvert);
			}
		}
	}
}
