using System;
using System.Collections.Generic;
using SBCustomCertStorage;
using SBFTPCommon;
using SBSSLCommon;
using SBSocket;
using SBX509;

namespace SBSimpleFTPS
{
    /// <summary>
    /// FTP client with optional SSL/TLS, holding the connection, transfer, proxy, SSL, socket and
    /// web-tunnel settings. Each setting starts at the value the AS3 option classes name as their
    /// default. The values that only a server reports (features, last reply, negotiated SSL
    /// parameters, tunnel result) stay at their initial values until a session is established.
    /// </summary>
    public class TElSimpleFTPSClient
    {
        private readonly Dictionary<short, bool> FCipherSuites = new Dictionary<short, bool>();
        private readonly Dictionary<short, int> FCipherSuitePriorities = new Dictionary<short, int>();
        private readonly Dictionary<short, bool> FCompressionAlgorithms = new Dictionary<short, bool>();

        #region FTP
        public string AccountInfo { get; set; } = "";
        public bool AdjustPasvAddress { get; set; } = true;
        public short AuthCmd { get; set; }
        public bool ModeZ { get; set; }
        public byte ModeZLevel { get; set; } = 8;
        public int Options { get; set; }
        public bool PassiveMode { get; set; }
        public string Password { get; set; } = "";
        public int RemoteCodePage { get; set; } = 20127;
        public short TransferType { get; set; } = 1;
        public bool UseFEATCmd { get; set; } = true;
        public string Username { get; set; } = "";
        public bool UseSIZECmd { get; set; } = true;

        /// <summary>
        /// The server's extensions, learned from its FEAT reply after login. Without a session the
        /// client knows of none.
        /// </summary>
        public bool ExtMDTMSupported { get; }
        public bool ExtMLSTSupported { get; }
        public bool ExtRESTSupported { get; }
        public bool ExtSIZESupported { get; }
        public bool ExtXCRCSupported { get; }
        public bool ExtXMD5Supported { get; }
        public bool ExtXSHA1Supported { get; }
        public bool ModeZSupported { get; }

        /// <summary>
        /// The last reply the server sent; empty while no reply has been received.
        /// </summary>
        public string LastReceivedReply { get; } = "";
        #endregion

        #region Proxy
        /// <summary>
        /// The client's own proxy settings object; edits to it change the client.
        /// </summary>
        public TElFTPProxySettings ProxySettings { get; } = new TElFTPProxySettings();
        #endregion

        #region SSL
        public TElCustomCertStorage CertStorage { get; set; }
        public TElMemoryCertStorage ClientCertStorage { get; set; }
        public bool UseSSL { get; set; }
        public bool EncryptDataChannel { get; set; }
        public short SSLMode { get; set; } = 1;
        public bool UseSSLSessionResumption { get; set; }
        public short Versions { get; set; } = 7;

        /// <summary>
        /// The TLS extensions this client sends.
        /// </summary>
        public TElClientSSLExtensions Extensions { get; } = new TElClientSSLExtensions();

        /// <summary>
        /// Whether an SSL session is established. The values below describe that session: without
        /// one, no cipher suite, compression or version has been negotiated (all 0) and the server
        /// has sent no extensions (null).
        /// </summary>
        public bool Active { get; }
        public short CipherSuite { get; }
        public short CompressionAlgorithm { get; }
        public short Version { get; }
        public TElCustomSSLExtensions PeerExtensions { get; }

        /// <summary>
        /// Whether the cipher suite with the given index may be negotiated. Every suite is allowed
        /// until it is switched off.
        /// </summary>
        public bool get_CipherSuites(short Index)
        {
            return FCipherSuites.TryGetValue(Index, out bool Value) ? Value : true;
        }

        public void set_CipherSuites(short Index, bool Value)
        {
            FCipherSuites[Index] = Value;
        }

        /// <summary>
        /// Priority of the cipher suite with the given index; 0 until it is set.
        /// </summary>
        public int get_CipherSuitePriorities(short Index)
        {
            return FCipherSuitePriorities.TryGetValue(Index, out int Value) ? Value : 0;
        }

        public void set_CipherSuitePriorities(short Index, int Value)
        {
            FCipherSuitePriorities[Index] = Value;
        }

        /// <summary>
        /// Whether the compression algorithm with the given index may be negotiated. Every
        /// algorithm is allowed until it is switched off.
        /// </summary>
        public bool get_CompressionAlgorithms(short Index)
        {
            return FCompressionAlgorithms.TryGetValue(Index, out bool Value) ? Value : true;
        }

        public void set_CompressionAlgorithms(short Index, bool Value)
        {
            FCompressionAlgorithms[Index] = Value;
        }

        /// <summary>
        /// Validates the server certificate of the SSL session. Without a session there is no
        /// certificate, so this throws InvalidOperationException and leaves Validity and Reason
        /// as they were.
        /// </summary>
        public void InternalValidate(ref TSBCertificateValidity Validity, ref int Reason)
        {
            throw new InvalidOperationException("The client has no SSL session.");
        }

        /// <summary>
        /// Renegotiates the cipher suite of the SSL session. Without a session this throws
        /// InvalidOperationException.
        /// </summary>
        public void RenegotiateCiphers()
        {
            throw new InvalidOperationException("The client has no SSL session.");
        }
        #endregion

        #region Socket
        public string Address { get; set; } = "";
        public int Port { get; set; } = 21;
        public int FTPBufferSize { get; set; } = 1024;
        public TElSocketBinding CommandSocketBinding { get; set; } = new TElSocketBinding();
        public TElSocketBinding DataSocketBinding { get; set; } = new TElSocketBinding();
        public int ConcurrentConnections { get; set; } = 1;
        public int IncomingSpeedLimit { get; set; }
        public int OutgoingSpeedLimit { get; set; }
        public int ListenTimeout { get; set; } = 60000;
        public long MinSizeForConcurrentDownload { get; set; } = 5242880;
        public int SocketTimeout { get; set; } = 60000;
        public int TransferTimeout { get; set; } = 20000;
        public bool UseIPv6 { get; set; }
        public bool UseProxySettingsForDataChannel { get; set; }

        /// <summary>
        /// Whether the open connection uses IPv6; false while there is none.
        /// </summary>
        public bool UsingIPv6 { get; }

        /// <summary>
        /// The client's own DNS settings object; it is filled in place, never replaced.
        /// </summary>
        public TElDNSSettings DNS { get; } = new TElDNSSettings();
        #endregion

        #region Web tunnel
        public bool UseWebTunneling { get; set; }
        public int WebTunnelAuthentication { get; set; }
        public string WebTunnelAddress { get; set; } = "";
        public string WebTunnelPassword { get; set; } = "";
        public int WebTunnelPort { get; set; } = 3128;
        public string WebTunnelUserId { get; set; } = "";

        /// <summary>
        /// The HTTP status the proxy answered the tunnel request with; 0 while no tunnel has been
        /// requested.
        /// </summary>
        public int WebTunnelResult { get; }
        #endregion
    }
}
