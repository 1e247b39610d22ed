/*
 * Sets up a symmetric cipher with a 128-bit block, defaulting to a 256-bit key, CBC mode and no
 * padding. Random keys and IVs come from RandomBytes, and the encrypt and decrypt transforms are
 * built from the key, IV, mode and padding at the moment of the call.
 */
using System.Security;
using System.Security.Cryptography;

namespace nsoftware.core {
  internal class AesCipher : CipherAlgorithmBase {
    // Implementations of SymmetricAlgorithm must define the following in their class initializer:
    //     LegalKeySizesValue, LegalBlockSizesValue, BlockSizeValue, FeedbackSizeValue, KeySizeValue, ModeValue, PaddingValue

    public AesCipher()
    {
      // Allowed key lengths step by 64 bits, so 128, 192 and 256.
      LegalKeySizesValue = new KeySizes[]{new KeySizes(128, 256, 64)};
      LegalBlockSizesValue = new KeySizes[]{new KeySizes(128, 128, 0)};
      BlockSizeValue = 128;
      FeedbackSizeValue = 128;
      KeySizeValue = 256;
      ModeValue = CipherMode.CBC;
      PaddingValue = PaddingMode.None;
    }
    
    // Override methods of SymmetricAlgorithm    
    public override void GenerateKey()
    {
      // Bits become bytes: the default 256 gives a 32-byte key.
      SetKey(RandomBytes.GenerateBytes(KeySizeValue/8));
    }

    public override void GenerateIV()
    {
      // The IV is sized from the 128-bit feedback size, so it is 16 bytes.
      SetIV(RandomBytes.GenerateBytes(FeedbackSizeValue/8));
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
      // Mode and padding are passed by value here, so later changes to them do not affect
      // transforms already created.
      return new AesDecryptTransform(rgbKey, rgbIV, ModeValue, PaddingValue);
    }
    
    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
      return new AesEncryptTransform(rgbKey, rgbIV, ModeValue, PaddingValue);
    }
  }
}
