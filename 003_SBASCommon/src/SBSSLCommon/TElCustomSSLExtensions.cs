namespace SBSSLCommon
{
    /// <summary>
    /// The TLS extensions one side of an SSL session sends.
    /// </summary>
    public class TElCustomSSLExtensions
    {
    }
}
