namespace SBASCommon
{
    /// <summary>
    /// Signs an outgoing AS message; a TSBASMessageSignEvent handler receives it.
    /// </summary>
    public class TElASMessageSigner
    {
    }
}
