using System;
using System.Security.Cryptography;

namespace nsoftware.core {
	/// <summary>
	/// Encrypting transform over a block cipher: chains the blocks in ECB, CBC, CFB or OFB mode and
	/// pads the final block. The subclass encrypts the working block <c>workingBlock</c> in place in <c>EncryptWorkingBlock()</c>.
	/// </summary>
	internal abstract class EncryptTransformBase : CipherTransformBase, ICryptoTransform {
		internal EncryptTransformBase(byte[] iv, int blockBytes, int feedbackBytes, CipherMode mode, PaddingMode padding) : base(iv, blockBytes, feedbackBytes, mode, padding) {
		}

		/// <summary>Encrypts the working block <c>workingBlock</c> in place.</summary>
		protected abstract void EncryptWorkingBlock();

		/// <summary>Encrypts whole steps of input.</summary>
		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
			CheckWhole(inputCount);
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
			Restart();
			return data;
		}

		void Step(byte[] input, int inOffset, byte[] output, int outOffset) {
			if (mode == CipherMode.ECB || mode == CipherMode.CBC) {
				for (int i = 0; i < workingBlock.Length; i++) {
					workingBlock[i] = mode == CipherMode.CBC ? (byte)(input[inOffset + i] ^ register[i]) : input[inOffset + i];
				}
				EncryptWorkingBlock();
				Buffer.BlockCopy(workingBlock, 0, output, outOffset, workingBlock.Length);
				if (mode == CipherMode.CBC) {
					Buffer.BlockCopy(workingBlock, 0, register, 0, workingBlock.Length);
				}
				return;
			}
			Buffer.BlockCopy(register, 0, workingBlock, 0, workingBlock.Length);
			EncryptWorkingBlock();
			Feedback(input, inOffset, output, outOffset, false);
		}

		/// <summary>Clears the working block.</summary>
		public void Dispose() {
			Array.Clear(workingBlock);
		}
	}
}
