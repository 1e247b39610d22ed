using System.IO;

namespace nsoftware.core {
	/// <summary>A file named by its path.</summary>
	internal class FilePath {
		string path;

		internal FilePath(string path) {
			this.path = path;
		}

		/// <summary>Gives the file's path.</summary>
		internal string GetPath() {
			return path;
		}

		/// <summary>Opens the file at <paramref name="path"/>.</summary>
		internal static Stream Open(string path, FileMode mode, FileAccess access, FileShare share) {
			return new FileStream(path, mode, access, share);
		}
	}
}
