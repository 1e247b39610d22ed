using System;
using System.Security.Cryptography;

namespace nsoftware.core {
	/// <summary>
	/// What the encrypting and decrypting transforms over a block cipher share: the working block,
	/// the chaining mode, the chaining register that starts from the IV, and the
	/// step by which ECB and CBC move on a whole block and CFB and OFB one feedback segment.
	/// </summary>
	internal abstract class CipherTransformBase {
		/// <summary>The working block the cipher runs over.</summary>
		protected byte[] workingBlock;
		/// <summary>The chaining mode.</summary>
		protected CipherMode mode;
		/// <summary>Whether several steps may be passed to TransformBlock at once.</summary>
		protected bool canTransformMultipleBlocks;
		/// <summary>Whether the transform starts over after TransformFinalBlock.</summary>
		protected bool canReuseTransform;
		/// <summary>The chaining register: the IV, then the last ciphertext block (CBC) or the feedback (CFB, OFB).</summary>
		protected byte[] register;
		/// <summary>Bytes of one step: a block, or in CFB and OFB a feedback segment.</summary>
		protected int unit;
		/// <summary>The padding of the final block.</summary>
		protected PaddingMode padding;
		byte[] iv;

		internal CipherTransformBase(byte[] iv, int blockBytes, int feedbackBytes, CipherMode mode, PaddingMode padding) {
			workingBlock = new byte[blockBytes];
			this.mode = mode;
			this.iv = iv;
			Restart();
			unit = (mode == CipherMode.CFB || mode == CipherMode.OFB) ? feedbackBytes : blockBytes;
			this.padding = padding;
		}

		/// <summary>Bytes taken in one step.</summary>
		public int InputBlockSize { get { return unit; } }

		/// <summary>Bytes given out for one step.</summary>
		public int OutputBlockSize { get { return unit; } }

		/// <summary>Whether several steps may be passed to TransformBlock at once.</summary>
		public bool CanTransformMultipleBlocks { get { return canTransformMultipleBlocks; } }

		/// <summary>Whether the transform starts over after TransformFinalBlock.</summary>
		public bool CanReuseTransform { get { return canReuseTransform; } }

		/// <summary>Throws unless <paramref name="count"/> is a whole number of steps.</summary>
		protected void CheckWhole(int count) {
			if (count % unit != 0) {
				throw new CryptographicException("The input is not a whole number of blocks.");
			}
		}

		/// <summary>Sets the chaining register back to the IV.</summary>
		protected void Restart() {
			register = (byte[])iv?.Clone();
		}

		/// <summary>
		/// One CFB or OFB segment, once the cipher has run over the register in <c>workingBlock</c>: XORs the
		/// cipher output into the segment and shifts the register on by the ciphertext (CFB) or the
		/// cipher output (OFB).
		/// </summary>
		protected void Feedback(byte[] input, int inOffset, byte[] output, int outOffset, bool decrypting) {
			Buffer.BlockCopy(register, unit, register, 0, register.Length - unit);
			for (int i = 0; i < unit; i++) {
				byte c = input[inOffset + i];
				byte o = (byte)(c ^ workingBlock[i]);
				output[outOffset + i] = o;
				register[register.Length - unit + i] = mode == CipherMode.OFB ? workingBlock[i] : decrypting ? c : o;
			}
		}
	}
}
