/*
 * Header encodings numbered 0 to 4; an int cast maps hteBase64 (3) to dteBinary.
 */
namespace SBASCommon
{
    public enum TSBASHeaderTransferEncoding : int
    {
        hteAuto = 0,
        hte7Bit = 1,
        hte8Bit = 2,
        hteBase64 = 3,
        hteQuotedPrintable = 4,
    }   
}
