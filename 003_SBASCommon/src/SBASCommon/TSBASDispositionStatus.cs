/*
 * Disposition outcome: dsProcessed is 0 and so the default; dsFailed is 1.
 */
namespace SBASCommon
{
    public enum TSBASDispositionStatus : int
    {
        dsProcessed = 0,
        dsFailed = 1,
    }   
}
