using System;
using System.Security.Cryptography;

namespace nsoftware.core {
	/// <summary>
	/// Encrypting transform over a block cipher: chains the blocks in ECB, CBC, CFB or OFB mode and
	/// pads the final block. The subclass encrypts the working block <c>e</c> in place in <c>cd()</c>.
	/// </summary>
	internal abstract class ibr20ef : ICryptoTransform {
		protected byte[] e;
		protected CipherMode g;
		protected bool ef;
		protected bool eg;
		byte[] iv;
		byte[] register;
		int unit;
		PaddingMode padding;

		internal ibr20ef(byte[] iv, int blockBytes, int feedbackBytes, CipherMode mode, PaddingMode padding) {
			e = new byte[blockBytes];
			g = mode;
			this.iv = iv;
			register = (byte[])iv?.Clone();
			// CFB and OFB move on by one feedback segment at a time, the other modes by whole blocks.
			unit = (mode == CipherMode.CFB || mode == CipherMode.OFB) ? feedbackBytes : blockBytes;
			this.padding = padding;
		}

		/// <summary>Encrypts the working block <c>e</c> in place.</summary>
		protected abstract void cd();

		/// <summary>Bytes taken in one step.</summary>
		public int InputBlockSize { get { return unit; } }

		/// <summary>Bytes given out for one step.</summary>
		public int OutputBlockSize { get { return unit; } }

		/// <summary>Whether several steps may be passed to TransformBlock at once.</summary>
		public bool CanTransformMultipleBlocks { get { return ef; } }

		/// <summary>Whether the transform starts over after TransformFinalBlock.</summary>
		public bool CanReuseTransform { get { return eg; } }

		/// <summary>Encrypts whole steps of input.</summary>
		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
			if (inputCount % unit != 0) {
				throw new CryptographicException("The input is not a whole number of blocks.");
			}
			for (int i = 0; i < inputCount; i += unit) {
				Step(inputBuffer, inputOffset + i, outputBuffer, outputOffset + i);
			}
			return inputCount;
		}

		/// <summary>Pads and encrypts the rest of the input, then starts over from the IV.</summary>
		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount) {
			int pad = unit - inputCount % unit;
			if (padding == PaddingMode.None || (padding == PaddingMode.Zeros && pad == unit)) {
				pad = 0;
			}
			byte[] data = new byte[inputCount + pad];
			Buffer.BlockCopy(inputBuffer, inputOffset, data, 0, inputCount);
			if (padding == PaddingMode.PKCS7) {
				data.AsSpan(inputCount).Fill((byte)pad);
			}
			else if (padding == PaddingMode.ISO10126) {
				RandomNumberGenerator.Fill(data.AsSpan(inputCount));
			}
			if (pad > 0 && padding != PaddingMode.Zeros) {
				data[data.Length - 1] = (byte)pad;
			}
			TransformBlock(data, 0, data.Length, data, 0);
			register = (byte[])iv?.Clone();
			return data;
		}

		void Step(byte[] input, int inOffset, byte[] output, int outOffset) {
			if (g == CipherMode.ECB || g == CipherMode.CBC) {
				for (int i = 0; i < e.Length; i++) {
					e[i] = g == CipherMode.CBC ? (byte)(input[inOffset + i] ^ register[i]) : input[inOffset + i];
				}
				cd();
				Buffer.BlockCopy(e, 0, output, outOffset, e.Length);
				if (g == CipherMode.CBC) {
					Buffer.BlockCopy(e, 0, register, 0, e.Length);
				}
				return;
			}
			// CFB and OFB: the cipher runs over the register, its output is XORed into the segment,
			// and the register shifts on by the ciphertext (CFB) or the cipher output (OFB).
			Buffer.BlockCopy(register, 0, e, 0, e.Length);
			cd();
			Buffer.BlockCopy(register, unit, register, 0, register.Length - unit);
			for (int i = 0; i < unit; i++) {
				output[outOffset + i] = (byte)(input[inOffset + i] ^ e[i]);
				register[register.Length - unit + i] = g == CipherMode.CFB ? output[outOffset + i] : e[i];
			}
		}

		/// <summary>Clears the working block.</summary>
		public void Dispose() {
			Array.Clear(e);
		}
	}
}
