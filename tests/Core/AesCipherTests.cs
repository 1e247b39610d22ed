/*
 * Checks the library's AES cipher against the FIPS-197 block results for each key size and against
 * the platform's Aes class for each mode and padding. Encryption goes through both a CryptoStream
 * and a single TransformFinalBlock call on the same transform. The tests also check that partial
 * blocks and malformed padding are refused. Run is the shared helper that sends data through a
 * transform in write mode, so the streamed result can be compared with the one-call result and
 * with the reference.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using nsoftware.core;
using Xunit;

namespace Tests.Core
{
    public class AesCipherTests
    {
        private static readonly byte[] FipsPlain = Convert.FromHexString("00112233445566778899aabbccddeeff");

        private static byte[] Run(ICryptoTransform transform, byte[] data)
        {
            using var output = new MemoryStream();
            // Leaving this using block disposes the CryptoStream, which flushes the final block,
            // so padding is added or stripped before the output is read; ToArray still works after
            // the MemoryStream has been closed along with it.
            using (var stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
            {
                stream.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }

        // FIPS-197 appendix C: one vector per key size.
        [Theory]
        [InlineData("000102030405060708090a0b0c0d0e0f", "691f40f880bf48bf793a4bd923d220f5")]
        [InlineData("000102030405060708090a0b0c0d0e0f1011121314151617", "dd27950c3f53647dd30b3af6b202a354")]
        [InlineData("000102030405060708090a0b0c0d0e0f101112131415161718191a1b1c1d1e1f", "8e5643e4b6d455e6e406498aa8c135b1")]
        public void EncryptsAndDecryptsTheFipsVectors(string key, string cipherText)
        {
            // ECB takes no IV, so each 16-byte block depends only on the key.
            using var aes = new AesCipher { Mode = CipherMode.ECB, Key = Convert.FromHexString(key) };
            byte[] expected = Convert.FromHexString(cipherText);

            // Expecting exactly the 16 vector bytes back shows that the default padding adds no
            // block to a whole-block input.
            Assert.Equal(expected, aes.CreateEncryptor().TransformFinalBlock(FipsPlain, 0, 16));
            Assert.Equal(FipsPlain, aes.CreateDecryptor().TransformFinalBlock(expected, 0, 16));
        }

        // Each mode with PKCS7 padding against the platform's AES (OFB against its keystream built
        // from ECB), then back; the transform is used twice to check that it starts over from the IV.
        [Theory]
        [InlineData(CipherMode.ECB)]
        [InlineData(CipherMode.CBC)]
        [InlineData(CipherMode.CFB)]
        [InlineData(CipherMode.OFB)]
        public void RoundTripsEachModeWithPadding(CipherMode mode)
        {
            using var aes = new AesCipher { Mode = mode, Padding = PaddingMode.PKCS7 };
            aes.GenerateKey();
            aes.GenerateIV();
            // 37 bytes are two whole blocks plus 5, so PKCS7 adds 11 bytes of value 11 to reach
            // 48.
            byte[] plain = new byte[37];
            // The fixed seed gives the same plaintext on every run.
            new Random(1).NextBytes(plain);

            using var reference = Aes.Create();
            reference.Key = aes.Key;
            byte[] expected;
            // OFB is built by hand here, with the padding applied the same way as the cipher
            // applies it, so the keystream comes from ECB on the reference.
            if (mode == CipherMode.OFB)
            {
                byte[] padded = new byte[48];
                plain.CopyTo(padded, 0);
                padded.AsSpan(37).Fill(11);
                // The keystream starts from the IV. At i = 0, 16 and 32 the previous block is
                // encrypted again, giving three keystream blocks that are XORed with the 48 padded
                // bytes.
                byte[] block = aes.IV;
                expected = new byte[48];
                for (int i = 0; i < 48; i++)
                {
                    if (i % 16 == 0)
                    {
                        block = reference.EncryptEcb(block, PaddingMode.None);
                    }
                    expected[i] = (byte)(padded[i] ^ block[i % 16]);
                }
            }
            else
            {
                reference.Mode = mode;
                // Full-block feedback makes the reference's CFB match 16-byte feedback; ECB and
                // CBC ignore this value.
                reference.FeedbackSize = 128;
                expected = reference.CreateEncryptor(aes.Key, aes.IV).TransformFinalBlock(plain, 0, plain.Length);
            }

            ICryptoTransform encryptor = aes.CreateEncryptor();
            Assert.Equal(expected, Run(encryptor, plain));
            // The same encryptor is used a second time; if it carried chaining state over from the
            // stream run, this result would differ from the first.
            Assert.Equal(expected, encryptor.TransformFinalBlock(plain, 0, plain.Length));
            ICryptoTransform decryptor = aes.CreateDecryptor();
            Assert.Equal(plain, Run(decryptor, expected));
            // The decryptor is likewise run twice, so it must start over from the IV on each use.
            Assert.Equal(plain, Run(decryptor, expected));
        }

        // The other padding modes, and PKCS7 on whole blocks, which adds a full block; the padding
        // is checked through the platform's AES, and the stream path crosses several blocks.
        [Theory]
        [InlineData(PaddingMode.ANSIX923, 37, 48)]
        [InlineData(PaddingMode.ISO10126, 37, 48)]
        [InlineData(PaddingMode.Zeros, 37, 48)]
        [InlineData(PaddingMode.PKCS7, 48, 64)]
        public void PadsAndStripsEachPaddingMode(PaddingMode padding, int plainLength, int cipherLength)
        {
            // No key or IV is set; the reference takes whatever key and IV this instance holds.
            using var aes = new AesCipher { Padding = padding };
            byte[] plain = new byte[plainLength];
            new Random(2).NextBytes(plain);

            // 37 bytes pad to 48; with PKCS7, 48 bytes grow to 64 because a whole block of 16 pad
            // bytes is added.
            byte[] cipherText = Run(aes.CreateEncryptor(), plain);
            Assert.Equal(cipherLength, cipherText.Length);

            using var reference = Aes.Create();
            reference.Key = aes.Key;
            // PaddingMode.None keeps the pad bytes for inspection; because the reference decrypts
            // with CBC and this IV, the cipher's default mode must be CBC.
            byte[] decrypted = reference.DecryptCbc(cipherText, aes.IV, PaddingMode.None);
            Assert.Equal(plain, decrypted.AsSpan(0, plainLength).ToArray());
            byte pad = (byte)(cipherLength - plainLength);
            // ANSIX923, ISO10126 and PKCS7 all end with the pad count, 11 or 16, while Zeros ends
            // with 0.
            Assert.Equal(padding == PaddingMode.Zeros ? 0 : pad, decrypted[cipherLength - 1]);
            // Zero padding can't be told apart from the data, so the decryptor returns all 48
            // bytes; the other modes strip back to the plaintext length.
            Assert.Equal(padding == PaddingMode.Zeros ? decrypted : plain, Run(aes.CreateDecryptor(), cipherText));
        }

        [Fact]
        public void RefusesPartialBlocksWithoutPaddingAndBadPadding()
        {
            using var aes = new AesCipher();
            // 20 bytes is not a multiple of 16, and the default padding won't fill the block.
            Assert.Throws<CryptographicException>(() => aes.CreateEncryptor().TransformFinalBlock(new byte[20], 0, 20));

            // One block of zeros is encrypted without padding. Decrypting it gives zeros again,
            // and a last byte of 0 is not a valid PKCS7 count.
            byte[] zeros = aes.CreateEncryptor().TransformFinalBlock(new byte[16], 0, 16);
            aes.Padding = PaddingMode.PKCS7;
            Assert.Throws<CryptographicException>(() => aes.CreateDecryptor().TransformFinalBlock(zeros, 0, 16));
            // 15 bytes is not a whole block, so decryption refuses it before looking at any
            // padding.
            Assert.Throws<CryptographicException>(() => aes.CreateDecryptor().TransformFinalBlock(zeros, 0, 15));
        }
    }
}
