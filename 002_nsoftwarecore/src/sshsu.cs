using nsoftware.core;
namespace nsoftware.core {
	internal class ibr20fq : ibr20ef {
		uint[] roundKeys = new uint[64];
		int rounds = 10;
		internal ibr20fq(byte[] key, byte[] iv, System.Security.Cryptography.CipherMode mode, System.Security.Cryptography.PaddingMode padding) : base(iv, 16, 16, mode, padding) {
			// The returned round count replaces the default of 10; the unused second schedule is
			// discarded.
			rounds = ibr20go.a(key, this.roundKeys, new uint[64]);
			ef = true;
			eg = true;
		}

		protected override void cd() {
			ibr20go.b(e, roundKeys, rounds);
		}
	}

	internal class ibr20g3 : ibr20co {
		uint[] roundKeys = new uint[64];
		int rounds = 10;
		internal ibr20g3(byte[] key, byte[] iv, System.Security.Cryptography.CipherMode mode, System.Security.Cryptography.PaddingMode padding) : base(iv , 16, 16, mode, padding) {
			// CFB and OFB run the block cipher forward even when decrypting, so these modes keep
			// the encryption schedule; other modes take the schedule written to the third
			// argument.
			if (this.g == System.Security.Cryptography.CipherMode.CFB || g == System.Security.Cryptography.CipherMode.OFB) {
				rounds = ibr20go.a(key, roundKeys, new uint[64]);
			}
			else {
				rounds = ibr20go.a(key, new uint[64], roundKeys);
			}
			ef = true;
			eg = true;
		}

		protected override void c9() {
			// Must match the schedule chosen in the constructor.
			if (this.g == System.Security.Cryptography.CipherMode.CFB || g == System.Security.Cryptography.CipherMode.OFB) {
				ibr20go.b(e, roundKeys, rounds);
			}
			else {
				ibr20go.a(e, roundKeys, rounds);
			}
		}
	}
}
