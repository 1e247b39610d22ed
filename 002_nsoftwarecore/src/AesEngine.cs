namespace nsoftware.core {
	/// <summary>
	/// The AES block cipher (FIPS-197) on one 16-byte block at a time, with the key schedules held as
	/// 32-bit words (first byte in the high bits).
	/// </summary>
	internal class AesEngine {
		static readonly byte[] sbox = new byte[256];
		static readonly byte[] invSbox = new byte[256];

		static AesEngine() {
			// p walks the multiplicative group of GF(2^8) by powers of 3 while q walks it by powers of
			// 3^-1, so q is always the inverse of p; the S-box is the affine map of that inverse.
			byte p = 1, q = 1;
			do {
				p = (byte)(p ^ (p << 1) ^ ((p & 0x80) != 0 ? 0x1B : 0));
				q ^= (byte)(q << 1);
				q ^= (byte)(q << 2);
				q ^= (byte)(q << 4);
				if ((q & 0x80) != 0) {
					q ^= 0x09;
				}
				int x = q ^ Rotl(q, 1) ^ Rotl(q, 2) ^ Rotl(q, 3) ^ Rotl(q, 4);
				sbox[p] = (byte)(x ^ 0x63);
			} while (p != 1);
			sbox[0] = 0x63;
			for (int i = 0; i < 256; i++) {
				invSbox[sbox[i]] = (byte)i;
			}
		}

		static int Rotl(byte v, int n) {
			return ((v << n) | (v >> (8 - n))) & 0xFF;
		}

		static byte Xtime(int v) {
			return (byte)((v << 1) ^ ((v & 0x80) != 0 ? 0x1B : 0));
		}

		static byte Mul(int a, int b) {
			int r = 0;
			for (; b != 0; b >>= 1, a = Xtime(a)) {
				if ((b & 1) != 0) {
					r ^= a;
				}
			}
			return (byte)r;
		}

		static uint SubWord(uint w) {
			return (uint)(sbox[w >> 24] << 24 | sbox[(w >> 16) & 0xFF] << 16 | sbox[(w >> 8) & 0xFF] << 8 | sbox[w & 0xFF]);
		}

		/// <summary>
		/// Expands a 16, 24 or 32-byte key into the encryption schedule and into the decryption
		/// schedule (the same round keys, last round first), and returns the number of rounds.
		/// </summary>
		internal static int ExpandKey(byte[] key, uint[] encSchedule, uint[] decSchedule) {
			int nk = key.Length / 4;
			int rounds = nk + 6;
			int words = 4 * (rounds + 1);
			uint rcon = 1;
			for (int i = 0; i < words; i++) {
				if (i < nk) {
					encSchedule[i] = (uint)(key[4 * i] << 24 | key[4 * i + 1] << 16 | key[4 * i + 2] << 8 | key[4 * i + 3]);
					continue;
				}
				uint t = encSchedule[i - 1];
				if (i % nk == 0) {
					t = SubWord(t << 8 | t >> 24) ^ (rcon << 24);
					rcon = Xtime((int)rcon);
				}
				else if (nk > 6 && i % nk == 4) {
					t = SubWord(t);
				}
				encSchedule[i] = encSchedule[i - nk] ^ t;
			}
			for (int r = 0; r <= rounds; r++) {
				System.Array.Copy(encSchedule, 4 * (rounds - r), decSchedule, 4 * r, 4);
			}
			return rounds;
		}

		static void AddRoundKey(byte[] block, uint[] schedule, int round) {
			for (int c = 0; c < 4; c++) {
				uint w = schedule[4 * round + c];
				block[4 * c] ^= (byte)(w >> 24);
				block[4 * c + 1] ^= (byte)(w >> 16);
				block[4 * c + 2] ^= (byte)(w >> 8);
				block[4 * c + 3] ^= (byte)w;
			}
		}

		// Substitutes every byte and shifts row r left by r columns (right when inverse).
		static void SubShift(byte[] block, byte[] box, bool inverse) {
			byte[] t = (byte[])block.Clone();
			for (int r = 0; r < 4; r++) {
				for (int c = 0; c < 4; c++) {
					int from = inverse ? (c - r + 4) % 4 : (c + r) % 4;
					block[4 * c + r] = box[t[4 * from + r]];
				}
			}
		}

		static void MixColumns(byte[] block, int m0, int m1, int m2, int m3) {
			for (int c = 0; c < 4; c++) {
				int a0 = block[4 * c], a1 = block[4 * c + 1], a2 = block[4 * c + 2], a3 = block[4 * c + 3];
				block[4 * c] = (byte)(Mul(a0, m0) ^ Mul(a1, m1) ^ Mul(a2, m2) ^ Mul(a3, m3));
				block[4 * c + 1] = (byte)(Mul(a0, m3) ^ Mul(a1, m0) ^ Mul(a2, m1) ^ Mul(a3, m2));
				block[4 * c + 2] = (byte)(Mul(a0, m2) ^ Mul(a1, m3) ^ Mul(a2, m0) ^ Mul(a3, m1));
				block[4 * c + 3] = (byte)(Mul(a0, m1) ^ Mul(a1, m2) ^ Mul(a2, m3) ^ Mul(a3, m0));
			}
		}

		/// <summary>Encrypts one 16-byte block in place with the encryption schedule.</summary>
		internal static void EncryptBlock(byte[] block, uint[] schedule, int rounds) {
			AddRoundKey(block, schedule, 0);
			for (int round = 1; round < rounds; round++) {
				SubShift(block, sbox, false);
				MixColumns(block, 2, 3, 1, 1);
				AddRoundKey(block, schedule, round);
			}
			SubShift(block, sbox, false);
			AddRoundKey(block, schedule, rounds);
		}

		/// <summary>Decrypts one 16-byte block in place with the decryption schedule.</summary>
		internal static void DecryptBlock(byte[] block, uint[] schedule, int rounds) {
			AddRoundKey(block, schedule, 0);
			for (int round = 1; round < rounds; round++) {
				SubShift(block, invSbox, true);
				AddRoundKey(block, schedule, round);
				MixColumns(block, 14, 11, 13, 9);
			}
			SubShift(block, invSbox, true);
			AddRoundKey(block, schedule, rounds);
		}
	}
}
