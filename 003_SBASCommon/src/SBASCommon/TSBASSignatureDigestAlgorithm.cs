/*
 * Digest choice for signatures; sdaSHA1 is 0, so it is the default.
 */
namespace SBASCommon
{
    public enum TSBASSignatureDigestAlgorithm : int
    {
        sdaSHA1 = 0,
        sdaMD5 = 1,
    }   
}
