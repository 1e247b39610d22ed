/*
 * AES transforms that hand the engine's block routines to the shared encrypt and decrypt transform
 * bases. Each expands the key once at construction and then enciphers workingBlock in place on
 * every call. In CFB and OFB the decrypting side also runs the forward cipher, because those modes
 * only encipher the chaining register.
 */
using nsoftware.core;
namespace nsoftware.core {
	internal class AesEncryptTransform : EncryptTransformBase {
		/// <summary>
		/// Sized for the longest schedule: a 32-byte key gives 14 rounds, so 4 × 15 = 60 words.
		/// </summary>
		uint[] roundKeys = new uint[64];
		int rounds = 10;
		internal AesEncryptTransform(byte[] key, byte[] iv, System.Security.Cryptography.CipherMode mode, System.Security.Cryptography.PaddingMode padding) : base(iv, 16, 16, mode, padding) {
			// Only the encryption schedule is kept; the reversed one goes into a throwaway array.
			rounds = AesEngine.ExpandKey(key, this.roundKeys, new uint[64]);
			canTransformMultipleBlocks = true;
			canReuseTransform = true;
		}

		protected override void EncryptWorkingBlock() {
			AesEngine.EncryptBlock(workingBlock, roundKeys, rounds);
		}
	}

	internal class AesDecryptTransform : DecryptTransformBase {
		uint[] roundKeys = new uint[64];
		int rounds = 10;
		internal AesDecryptTransform(byte[] key, byte[] iv, System.Security.Cryptography.CipherMode mode, System.Security.Cryptography.PaddingMode padding) : base(iv , 16, 16, mode, padding) {
			if (this.mode == System.Security.Cryptography.CipherMode.CFB || mode == System.Security.Cryptography.CipherMode.OFB) {
				rounds = AesEngine.ExpandKey(key, roundKeys, new uint[64]);
			}
			else {
				// ECB and CBC keep the reversed schedule, last round first, which DecryptBlock
				// reads from round 0.
				rounds = AesEngine.ExpandKey(key, new uint[64], roundKeys);
			}
			canTransformMultipleBlocks = true;
			canReuseTransform = true;
		}

		protected override void RunCipher() {
			if (this.mode == System.Security.Cryptography.CipherMode.CFB || mode == System.Security.Cryptography.CipherMode.OFB) {
				AesEngine.EncryptBlock(workingBlock, roundKeys, rounds);
			}
			else {
				AesEngine.DecryptBlock(workingBlock, roundKeys, rounds);
			}
		}
	}
}
