/*
 * Exposes the HTTP CONNECT proxy settings of an FTPS client object as an expandable designer
 * property. Like the TLS options, it holds only the client reference, and each property passes
 * through an internal helper to the matching client property, so changes take effect on the client
 * immediately. ServerResult is read-only and reports what the client recorded from the proxy.
 */
namespace SBAS3 {
    using System;
    using SBX509;
    using SBX509Ext;
    using SBUtils;
    using SBStringList;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using SBSimpleFTPS;
    using SBCustomCertStorage;

    using SBAS3Types;
    using SBAS3Classes;

    using SBAS3EventDelegates;

    using SBAS3Messages;

  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class TElAS3WebTunnelOptions : TSBDisposableBase {

    /// <summary>
    /// Shared with any other options object built on the same client; every member dereferences it,
    /// so it must be non-null.
    /// </summary>
    internal SBSimpleFTPS.TElSimpleFTPSClient FClient;
                         
    internal bool GetEnabled() { return FClient.UseWebTunneling; }
    internal void SetEnabled(System.Boolean Value) { FClient.UseWebTunneling = Value; }

    internal Int32 GetAuthentication() { return FClient.WebTunnelAuthentication; }
    internal String GetHost() { return FClient.WebTunnelAddress; }
    internal String GetPassword() { return FClient.WebTunnelPassword; }
    internal Int32 GetPort() { return FClient.WebTunnelPort; }
    internal Int32 GetServerResult() { return FClient.WebTunnelResult; }
    internal String GetUserID() { return FClient.WebTunnelUserId; }

    internal void SetAuthentication(Int32 Value) { FClient.WebTunnelAuthentication = Value; }
    internal void SetHost(System.String Value) { FClient.WebTunnelAddress = Value; }
    internal void SetPassword(System.String Value) { FClient.WebTunnelPassword = Value; }
    internal void SetPort(Int32 Value) { FClient.WebTunnelPort = Value; }
    internal void SetUserID(System.String Value) { FClient.WebTunnelUserId = Value; }

    public TElAS3WebTunnelOptions(SBSimpleFTPS.TElSimpleFTPSClient AClient) {
      FClient = AClient;
    }

    /// <summary>
    /// Copies the five tunnel settings first and the enabling flag last. ServerResult is left as it
    /// is on this client.
    /// </summary>
    public void Assign(TElAS3WebTunnelOptions Source) {
	  FClient.WebTunnelAddress = Source.FClient.WebTunnelAddress;
	  FClient.WebTunnelAuthentication = Source.FClient.WebTunnelAuthentication;
	  FClient.WebTunnelPassword = Source.FClient.WebTunnelPassword;
	  FClient.WebTunnelPort = Source.FClient.WebTunnelPort;
	  FClient.WebTunnelUserId = Source.FClient.WebTunnelUserId;
	  FClient.UseWebTunneling = Source.FClient.UseWebTunneling;
    }
    
    [Description("Specifies whether connection is established via HTTP Proxy using HTTP CONNECT method.")]
    [DefaultValue(false)]
    public bool Enabled { get { return GetEnabled(); } set { SetEnabled(value); } }

    [Description("Specifies whether authentication is used when connecting to HTTP Proxy server.")]
    [DefaultValue(0)]
    public Int32 Authentication { get { return GetAuthentication(); } set { SetAuthentication(value); } }

    [Description("Specifies the address of the HTTP Proxy server.")]
    public String Host { get { return GetHost(); } set { SetHost(value); } }

    [Description("Specifies the password to access the HTTP Proxy server.")]
    public String Password { get { return GetPassword(); } set { SetPassword(value); } }

    /// <summary>
    /// The 3128 default affects only designer serialization; the client's actual initial port is
    /// whatever the client sets.
    /// </summary>
    [Description("Specifies the port being bound for the HTTP Proxy server.")]
    [DefaultValue(3128)]
    public Int32 Port { get { return GetPort(); } set { SetPort(value); } }

    /// <summary>
    /// Hidden from the designer and has no setter, because the value comes from the client after it
    /// talks to the proxy.
    /// </summary>
    [Browsable(false)]
    public Int32 ServerResult { get { return GetServerResult(); } }

    [Description("Specifies the user id (username) to access the HTTP Proxy server.")]
    public String UserID { get { return GetUserID(); } set { SetUserID(value); } }
  }
}
