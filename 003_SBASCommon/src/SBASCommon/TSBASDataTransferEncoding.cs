/*
 * Data transfer encodings numbered 0 to 4; default(TSBASDataTransferEncoding) is dteAuto.
 */
namespace SBASCommon
{
    public enum TSBASDataTransferEncoding : int
    {
        dteAuto = 0,
        dte7Bit = 1,
        dte8Bit = 2,
        dteBinary = 3,
        dteBase64 = 4,
    }   
}
