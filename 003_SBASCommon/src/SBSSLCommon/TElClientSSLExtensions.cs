namespace SBSSLCommon
{
    /// <summary>
    /// The TLS extensions a client sends to the server.
    /// </summary>
    public class TElClientSSLExtensions : TElCustomSSLExtensions
    {
    }
}
