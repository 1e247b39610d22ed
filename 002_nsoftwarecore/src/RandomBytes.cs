using System.Security.Cryptography;

namespace nsoftware.core {
	internal class RandomBytes {
		/// <summary>Returns <paramref name="count"/> cryptographically random bytes.</summary>
		internal static byte[] GenerateBytes(int count) {
			return RandomNumberGenerator.GetBytes(count);
		}
	}
}
