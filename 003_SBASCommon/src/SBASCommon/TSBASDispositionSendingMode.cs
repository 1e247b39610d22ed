/*
 * Records whether a disposition was sent manually (0) or automatically (1).
 */
namespace SBASCommon
{
    public enum TSBASDispositionSendingMode : int
    {
        dsmSentManually = 0,
        dsmSentAutomatically = 1,
    }   
}
