/*
 * Static helpers for epoch-based time and array copying.
 */
using System;

namespace nsoftware.core.j2cs {

	internal class SystemUtil {

		internal static long CurrentTimeMillis() {
			// A tick is 100 ns, so dividing by 10000 gives whole milliseconds since the Unix epoch
			// in UTC.
			return (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc)).Ticks / 10000;
		}

		internal static void ArrayCopy(System.Array source, int sourceIndex, System.Array destination, int destinationIndex, int length) {
			System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}
	}
}
