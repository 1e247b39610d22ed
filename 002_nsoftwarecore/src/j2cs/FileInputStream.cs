/*
 * Opens a file for reading as an InputStream, from either a FilePath or a path string; other
 * readers may share the file.
 */
using System;
using System.IO;

namespace nsoftware.core.j2cs {

	internal class FileInputStream : InputStream
	{
			internal FileInputStream(FilePath file) : this(file.GetPath()) {
			}

			internal FileInputStream(string path) {
				try {
					stream = FilePath.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
				}
				catch(System.Exception ex) {
					// Any failure while opening surfaces as IOException, keeping the original
					// exception as its inner one.
					throw new System.IO.IOException(ex.Message, ex);
				}
			}
	}
}
