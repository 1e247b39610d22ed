using System.Security.Cryptography;

namespace nsoftware.core {
	/// <summary>
	/// Base of the symmetric ciphers: lets subclasses set key and IV as generated, and accepts the
	/// chaining modes their transforms handle (ECB, CBC, CFB and OFB).
	/// </summary>
	internal abstract class CipherAlgorithmBase : SymmetricAlgorithm {
		/// <summary>Gets or sets the chaining mode: ECB, CBC, CFB or OFB.</summary>
		public override CipherMode Mode {
			get { return ModeValue; }
			set {
				if (value != CipherMode.ECB && value != CipherMode.CBC && value != CipherMode.CFB && value != CipherMode.OFB) {
					throw new CryptographicException("The cipher mode is not supported.");
				}
				ModeValue = value;
			}
		}

		/// <summary>Sets the key.</summary>
		protected void SetKey(byte[] key) {
			KeyValue = key;
		}

		/// <summary>Sets the initialization vector.</summary>
		protected void SetIV(byte[] iv) {
			IVValue = iv;
		}
	}
}
