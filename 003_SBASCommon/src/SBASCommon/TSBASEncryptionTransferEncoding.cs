/*
 * Binary (0) or base64 (1); names repeat other enums' but stay separate types.
 */
namespace SBASCommon
{
    public enum TSBASEncryptionTransferEncoding : int
    {
        dteBinary = 0,
        dteBase64 = 1,
    }   
}
