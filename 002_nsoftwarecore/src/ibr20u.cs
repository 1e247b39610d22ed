using System.ComponentModel;
using System.Text;

namespace nsoftware.core {
	/// <summary>
	/// The licence built from the key bytes (a saved key with its trailing NUL, or none).
	/// </summary>
	internal class ibr20u : License {
		string key;

		/// <summary>
		/// Builds the licence from <paramref name="keyBytes"/>. No key verifies here: a missing key and
		/// every saved key alike are refused with <see cref="LicenseException"/>.
		/// </summary>
		internal ibr20u(byte[] keyBytes) {
			key = keyBytes == null ? null : Encoding.Default.GetString(keyBytes).TrimEnd('\0');
			throw new LicenseException(null, null, key == null ? "No licence key was found." : "The licence key is not valid.");
		}

		/// <summary>The key the licence was built from.</summary>
		public override string LicenseKey {
			get { return key; }
		}

		/// <summary>Drops the key.</summary>
		public override void Dispose() {
			key = null;
		}
	}
}
