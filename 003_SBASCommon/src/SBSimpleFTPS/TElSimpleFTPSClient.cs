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
        /// <summary>
        /// Account information sent with the ACCT command.
        /// </summary>
        public string AccountInfo { get; set; } = "";
        /// <summary>
        /// Whether the address of the remote host in passive mode is adjusted automatically.
        /// </summary>
        public bool AdjustPasvAddress { get; set; } = true;
        /// <summary>
        /// The authorization command sent to request an explicit SSL session.
        /// </summary>
        public short AuthCmd { get; set; }
        /// <summary>
        /// Whether the in-flight ZLib data compression is turned on.
        /// </summary>
        public bool ModeZ { get; set; }
        /// <summary>
        /// The level of compression.
        /// </summary>
        public byte ModeZLevel { get; set; } = 8;
        /// <summary>
        /// Option flags of the client.
        /// </summary>
        public int Options { get; set; }
        /// <summary>
        /// Whether data is transferred in passive rather than active mode.
        /// </summary>
        public bool PassiveMode { get; set; }
        /// <summary>
        /// The password for authentication on the server.
        /// </summary>
        public string Password { get; set; } = "";
        /// <summary>
        /// The code page (and charset) the remote server uses.
        /// </summary>
        public int RemoteCodePage { get; set; } = 20127;
        /// <summary>
        /// The type of transferred data.
        /// </summary>
        public short TransferType { get; set; } = 1;
        /// <summary>
        /// Whether the FEAT command is sent after login.
        /// </summary>
        public bool UseFEATCmd { get; set; } = true;
        /// <summary>
        /// The username for authentication on the server.
        /// </summary>
        public string Username { get; set; } = "";
        /// <summary>
        /// Whether the SIZE command is sent when data is downloaded.
        /// </summary>
        public bool UseSIZECmd { get; set; } = true;

        // The server's extensions are learned from its FEAT reply after login; without a session
        // the client knows of none.

        /// <summary>
        /// Whether the server supports MDTM.
        /// </summary>
        public bool ExtMDTMSupported { get; }
        /// <summary>
        /// Whether the server supports MLST.
        /// </summary>
        public bool ExtMLSTSupported { get; }
        /// <summary>
        /// Whether the server supports REST.
        /// </summary>
        public bool ExtRESTSupported { get; }
        /// <summary>
        /// Whether the server supports SIZE.
        /// </summary>
        public bool ExtSIZESupported { get; }
        /// <summary>
        /// Whether the server supports XCRC.
        /// </summary>
        public bool ExtXCRCSupported { get; }
        /// <summary>
        /// Whether the server supports XMD5.
        /// </summary>
        public bool ExtXMD5Supported { get; }
        /// <summary>
        /// Whether the server supports XSHA1.
        /// </summary>
        public bool ExtXSHA1Supported { get; }
        /// <summary>
        /// Whether the server supports MODE Z.
        /// </summary>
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
        /// <summary>
        /// The certificate storage server certificates are validated against.
        /// </summary>
        public TElCustomCertStorage CertStorage { get; set; }
        /// <summary>
        /// The storage of the client-side certificates.
        /// </summary>
        public TElMemoryCertStorage ClientCertStorage { get; set; }
        /// <summary>
        /// Whether a secure connection is established.
        /// </summary>
        public bool UseSSL { get; set; }
        /// <summary>
        /// Whether the data channel is encrypted too.
        /// </summary>
        public bool EncryptDataChannel { get; set; }
        /// <summary>
        /// Whether explicit or implicit SSL is used.
        /// </summary>
        public short SSLMode { get; set; } = 1;
        /// <summary>
        /// Whether SSL sessions are resumed.
        /// </summary>
        public bool UseSSLSessionResumption { get; set; }
        /// <summary>
        /// The allowed SSL/TLS versions.
        /// </summary>
        public short Versions { get; set; } = 7;

        /// <summary>
        /// The TLS extensions this client sends.
        /// </summary>
        public TElClientSSLExtensions Extensions { get; } = new TElClientSSLExtensions();

        // The values below describe the SSL session: without one, no cipher suite, compression or
        // version has been negotiated (all 0) and the server has sent no extensions (null).

        /// <summary>
        /// Whether an SSL session is established.
        /// </summary>
        public bool Active { get; }
        /// <summary>
        /// The negotiated cipher suite.
        /// </summary>
        public short CipherSuite { get; }
        /// <summary>
        /// The negotiated compression algorithm.
        /// </summary>
        public short CompressionAlgorithm { get; }
        /// <summary>
        /// The negotiated SSL/TLS version.
        /// </summary>
        public short Version { get; }
        /// <summary>
        /// The TLS extensions the server sent.
        /// </summary>
        public TElCustomSSLExtensions PeerExtensions { get; }

        /// <summary>
        /// Whether the cipher suite with the given index may be negotiated. Every suite is allowed
        /// until it is switched off.
        /// </summary>
        public bool get_CipherSuites(short Index)
        {
            return FCipherSuites.TryGetValue(Index, out bool Value) ? Value : true;
        }

        /// <summary>
        /// Allows or forbids the cipher suite with the given index.
        /// </summary>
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

        /// <summary>
        /// Sets the priority of the cipher suite with the given index.
        /// </summary>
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

        /// <summary>
        /// Allows or forbids the compression algorithm with the given index.
        /// </summary>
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
        /// <summary>
        /// The address of the host to connect to.
        /// </summary>
        public string Address { get; set; } = "";
        /// <summary>
        /// The port on the host to connect to.
        /// </summary>
        public int Port { get; set; } = 21;
        /// <summary>
        /// The size of a data channel chunk.
        /// </summary>
        public int FTPBufferSize { get; set; } = 1024;
        /// <summary>
        /// The local binding of the command socket.
        /// </summary>
        public TElSocketBinding CommandSocketBinding { get; set; } = new TElSocketBinding();
        /// <summary>
        /// The local binding of the data socket.
        /// </summary>
        public TElSocketBinding DataSocketBinding { get; set; } = new TElSocketBinding();
        /// <summary>
        /// The maximal number of concurrent connections.
        /// </summary>
        public int ConcurrentConnections { get; set; } = 1;
        /// <summary>
        /// The incoming traffic limit; 0 means no limit.
        /// </summary>
        public int IncomingSpeedLimit { get; set; }
        /// <summary>
        /// The outgoing traffic limit; 0 means no limit.
        /// </summary>
        public int OutgoingSpeedLimit { get; set; }
        /// <summary>
        /// How long the listening socket stays open in active mode.
        /// </summary>
        public int ListenTimeout { get; set; } = 60000;
        /// <summary>
        /// The minimal size of a downloaded file that makes the download concurrent.
        /// </summary>
        public long MinSizeForConcurrentDownload { get; set; } = 5242880;
        /// <summary>
        /// How long the client tries to establish the socket connection.
        /// </summary>
        public int SocketTimeout { get; set; } = 60000;
        /// <summary>
        /// How long the client waits for the data connection to be accepted.
        /// </summary>
        public int TransferTimeout { get; set; } = 20000;
        /// <summary>
        /// Whether IPv6 is to be used.
        /// </summary>
        public bool UseIPv6 { get; set; }
        /// <summary>
        /// Whether the proxy settings are used for the data channel too.
        /// </summary>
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
        /// <summary>
        /// Whether the connection goes through an HTTP proxy by the CONNECT method.
        /// </summary>
        public bool UseWebTunneling { get; set; }
        /// <summary>
        /// Whether and how the client authenticates on the HTTP proxy.
        /// </summary>
        public int WebTunnelAuthentication { get; set; }
        /// <summary>
        /// The address of the HTTP proxy.
        /// </summary>
        public string WebTunnelAddress { get; set; } = "";
        /// <summary>
        /// The password on the HTTP proxy.
        /// </summary>
        public string WebTunnelPassword { get; set; } = "";
        /// <summary>
        /// The port of the HTTP proxy.
        /// </summary>
        public int WebTunnelPort { get; set; } = 3128;
        /// <summary>
        /// The user id on the HTTP proxy.
        /// </summary>
        public string WebTunnelUserId { get; set; } = "";

        /// <summary>
        /// The HTTP status the proxy answered the tunnel request with; 0 while no tunnel has been
        /// requested.
        /// </summary>
        public int WebTunnelResult { get; }
        #endregion
    }
}
