/*
 * Signature transfer encoding, binary (0) or base64 (1), kept as its own type.
 */
namespace SBASCommon
{
    public enum TSBASSignatureTransferEncoding : int
    {
        dteBinary = 0,
        dteBase64 = 1,
    }   
}
