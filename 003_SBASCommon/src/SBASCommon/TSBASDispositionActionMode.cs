/*
 * Disposition action is manual or automatic; zero, and so default, is damManual.
 */
namespace SBASCommon
{
    public enum TSBASDispositionActionMode : int
    {
        damManual = 0,
        damAutomatic = 1,
    }   
}
