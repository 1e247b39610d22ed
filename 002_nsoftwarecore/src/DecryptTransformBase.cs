using System;
using System.Security.Cryptography;

namespace nsoftware.core {
	/// <summary>
	/// Decrypting transform over a block cipher: undoes ECB, CBC, CFB or OFB chaining and strips the
	/// padding from the final block. The subclass runs the cipher over the working block <c>workingBlock</c> in
	/// place in <c>RunCipher()</c>.
	/// </summary>
	internal abstract class DecryptTransformBase : CipherTransformBase, ICryptoTransform {
		// While padding is to be stripped, the last block seen is held back until it is known
		// whether it is the final one.
		byte[] held;

		internal DecryptTransformBase(byte[] iv, int blockBytes, int feedbackBytes, CipherMode mode, PaddingMode padding) : base(iv, blockBytes, feedbackBytes, mode, padding) {
		}

		/// <summary>Runs the block cipher over the working block <c>workingBlock</c> in place.</summary>
		protected abstract void RunCipher();

		bool Depadding {
			get { return padding != PaddingMode.None && padding != PaddingMode.Zeros; }
		}

		/// <summary>
		/// Decrypts whole steps of input; while padding is on, the last block is held back for
		/// TransformFinalBlock, so the output lags one block behind.
		/// </summary>
		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
			CheckWhole(inputCount);
			if (!Depadding) {
				Decrypt(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
				return inputCount;
			}
			byte[] data = Join(inputBuffer, inputOffset, inputCount);
			held = data.AsSpan(data.Length - unit).ToArray();
			Decrypt(data, 0, data.Length - unit, outputBuffer, outputOffset);
			return data.Length - unit;
		}

		/// <summary>Decrypts the held-back block and the rest of the input, strips the padding, then starts over from the IV.</summary>
		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount) {
			byte[] data = Join(inputBuffer, inputOffset, inputCount);
			held = null;
			CheckWhole(data.Length);
			Decrypt(data, 0, data.Length, data, 0);
			Restart();
			int pad = 0;
			if (Depadding && data.Length > 0) {
				pad = data[data.Length - 1];
				bool valid = pad >= 1 && pad <= unit;
				for (int i = data.Length - pad; valid && padding != PaddingMode.ISO10126 && i < data.Length - 1; i++) {
					valid = data[i] == (padding == PaddingMode.PKCS7 ? pad : 0);
				}
				if (!valid) {
					throw new CryptographicException("Padding is invalid and cannot be removed.");
				}
			}
			return data.AsSpan(0, data.Length - pad).ToArray();
		}

		byte[] Join(byte[] input, int offset, int count) {
			byte[] data = new byte[(held == null ? 0 : held.Length) + count];
			held?.CopyTo(data, 0);
			Buffer.BlockCopy(input, offset, data, data.Length - count, count);
			return data;
		}

		void Decrypt(byte[] input, int inOffset, int count, byte[] output, int outOffset) {
			for (int n = 0; n < count; n += unit) {
				int i0 = inOffset + n, o0 = outOffset + n;
				if (mode == CipherMode.ECB || mode == CipherMode.CBC) {
					Buffer.BlockCopy(input, i0, workingBlock, 0, workingBlock.Length);
					byte[] cipherText = mode == CipherMode.CBC ? (byte[])workingBlock.Clone() : null;
					RunCipher();
					for (int i = 0; i < workingBlock.Length; i++) {
						output[o0 + i] = mode == CipherMode.CBC ? (byte)(workingBlock[i] ^ register[i]) : workingBlock[i];
					}
					if (mode == CipherMode.CBC) {
						register = cipherText;
					}
					continue;
				}
				// CFB and OFB run the cipher forward over the register.
				Buffer.BlockCopy(register, 0, workingBlock, 0, workingBlock.Length);
				RunCipher();
				Feedback(input, i0, output, o0, true);
			}
		}

		/// <summary>Clears the working block and any held-back block.</summary>
		public void Dispose() {
			Array.Clear(workingBlock);
			held = null;
		}
	}
}
