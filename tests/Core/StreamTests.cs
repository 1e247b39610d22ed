/*
 * Exercises the ported stream and utility types. The tests cover slice-bound reads on
 * ByteArrayInputStream, reading a file to its end, the exception a missing file gives, text round
 * trips through StringBytes, and that CurrentTimeMillis counts milliseconds since the Unix epoch.
 */
using System;
using System.IO;
using nsoftware.core;
using nsoftware.core.j2cs;
using Xunit;

namespace Tests.Core
{
    public class StreamTests
    {
        [Fact]
        public void ByteArrayInputStreamReadsOnlyItsSlice()
        {
            byte[] data = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            // Offset 2 and length 5 expose only the values 2 to 6.
            var stream = new ByteArrayInputStream(data, 2, 5);
            byte[] buffer = new byte[10];

            Assert.Equal(2, stream.read());
            // This skips over the value 3.
            Assert.Equal(1, stream.skip(1));
            // The values 4, 5 and 6 are left.
            Assert.Equal(3, stream.available());
            // Nine bytes are asked for but only three come back, because reads stop at the slice
            // end and not at the array end; the bytes land from index 1.
            Assert.Equal(3, stream.read(buffer, 1, 10 - 1));
            Assert.Equal(new byte[] { 0, 4, 5, 6, 0 }, buffer[..5]);
            // At the end, reads return -1, as the Java stream convention does.
            Assert.Equal(-1, stream.read());
            Assert.Equal(-1, stream.read(buffer, 0, 10));
            // At the end, skip moves nothing and returns 0.
            Assert.Equal(0, stream.skip(4));
        }

        [Fact]
        public void FileInputStreamReadsAFileToItsEnd()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, new byte[] { 10, 20, 30 });
                var stream = new FileInputStream(new FilePath(path));
                byte[] buffer = new byte[8];

                Assert.Equal(3, stream.read(buffer, 0, 8));
                Assert.Equal(-1, stream.read());
                // The file is closed before the finally block deletes it.
                stream.close();
                Assert.Equal(new byte[] { 10, 20, 30 }, buffer[..3]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileInputStreamGivesIOExceptionForAMissingFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            // The missing file comes out as an IOException whose inner exception is the
            // FileNotFoundException.
            var ex = Assert.Throws<IOException>(() => new FileInputStream(path));
            Assert.IsType<FileNotFoundException>(ex.InnerException);
        }

        [Fact]
        public void StringBytesRoundTripsText()
        {
            // The accented Latin and CJK characters need several bytes each, which checks the
            // encoding in both directions.
            string text = "Grüße, 世界";

            Assert.Equal(text, StringBytes.GetString(StringBytes.GetBytes(text)));
        }

        [Fact]
        public void SystemUtilGivesUnixMilliseconds()
        {
            long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            long now = SystemUtil.CurrentTimeMillis();

            // The result must lie between two clock readings taken before and after the call.
            Assert.InRange(now, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }
    }
}
