namespace SBASCommon
{
    /// <summary>
    /// Verifies the signature of a received AS message; a TSBASMessageVerifyEvent handler receives it.
    /// </summary>
    public class TElASMessageVerifier
    {
    }
}
