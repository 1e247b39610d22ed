using System;
using System.IO;

namespace nsoftware.core {
	/// <summary>
	/// Java-style input stream over a <see cref="Stream"/>: reads give -1 at the end of the data.
	/// </summary>
	internal class InputStream {
		/// <summary>The stream read from.</summary>
		protected Stream stream;

		internal InputStream() {
		}

		internal InputStream(Stream stream) {
			this.stream = stream;
		}

		/// <summary>Reads one byte, or gives -1 at the end of the data.</summary>
		public virtual int read() {
			return stream.ReadByte();
		}

		/// <summary>Reads up to <paramref name="len"/> bytes into <paramref name="b"/> and gives how many were read, or -1 at the end of the data.</summary>
		public virtual int read(byte[] b, int off, int len) {
			if (len == 0) {
				return 0;
			}
			int n = stream.Read(b, off, len);
			return n == 0 ? -1 : n;
		}

		/// <summary>Skips up to <paramref name="n"/> bytes and gives how many were skipped.</summary>
		public virtual long skip(long n) {
			long skipped = Math.Max(0, Math.Min(n, stream.Length - stream.Position));
			stream.Position += skipped;
			return skipped;
		}

		/// <summary>Gives how many bytes are left to read.</summary>
		public virtual int available() {
			return (int)Math.Min(int.MaxValue, stream.Length - stream.Position);
		}

		/// <summary>Closes the underlying stream.</summary>
		public virtual void close() {
			stream.Close();
		}
	}
}
