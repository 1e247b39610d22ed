/*
 * Grades a disposition as warning, error or failure, numbered 0 to 2.
 */
namespace SBASCommon
{
    public enum TSBASDispositionModifier : int
    {
        dmWarning = 0,
        dmError = 1,
        dmFailure = 2,
    }   
}
