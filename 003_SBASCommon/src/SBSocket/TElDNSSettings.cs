namespace SBSocket
{
    /// <summary>
    /// How a client resolves host names: through the listed DNS servers, or through the system
    /// resolver while the list is empty.
    /// </summary>
    public class TElDNSSettings
    {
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
            Servers = (string[])Source.Servers.Clone();
        }
    }
}
