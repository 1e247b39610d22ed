namespace SBFTPCommon
{
    /// <summary>
    /// The proxy server an FTP client connects through. The client owns one instance and hands it
    /// out through its ProxySettings property.
    /// </summary>
    public class TElFTPProxySettings
    {
        /// <summary>
        /// Address of the proxy server.
        /// </summary>
        public string Host { get; set; } = "";

        /// <summary>
        /// Password for authorization on the proxy server.
        /// </summary>
        public string Password { get; set; } = "";

        /// <summary>
        /// Port on the proxy server. Stored as an int, so it can hold values outside 0..65535.
        /// </summary>
        public int Port { get; set; } = 21;

        /// <summary>
        /// Kind of proxy server; 0 means no proxy.
        /// </summary>
        public short ProxyType { get; set; }

        /// <summary>
        /// Username for authorization on the proxy server.
        /// </summary>
        public string Username { get; set; } = "";
    }
}
