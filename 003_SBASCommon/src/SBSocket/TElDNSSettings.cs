namespace SBSocket
{
    /// <summary>
    /// How a client resolves host names: through the listed DNS servers when Enabled, else through
    /// the system resolver.
    /// </summary>
    public class TElDNSSettings
    {
        /// <summary>
        /// Whether the client queries Servers itself instead of using the system resolver.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Addresses of the DNS servers to query.
        /// </summary>
        public string[] Servers { get; set; } = new string[0];

        /// <summary>
        /// Copies Source's settings into this object; the server list is copied, not shared. A null
        /// Source throws NullReferenceException.
        /// </summary>
        public void Assign(TElDNSSettings Source)
        {
            Enabled = Source.Enabled;
            Servers = (string[])Source.Servers.Clone();
        }
    }
}
