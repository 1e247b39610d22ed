/*
 * Exposes a byte array, whole or a given slice, as an InputStream backed by a MemoryStream.
 */
using System;
using System.IO;

namespace nsoftware.core.j2cs {

	internal class ByteArrayInputStream : InputStream
	{
			internal ByteArrayInputStream(System.Byte[] data) : base(new System.IO.MemoryStream(data)) {
			}

			internal ByteArrayInputStream(System.Byte[] data, int offset, int count) : base(new System.IO.MemoryStream(data, offset, count)) {
			}
	}
}
