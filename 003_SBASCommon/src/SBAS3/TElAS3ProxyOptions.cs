/*
 * Exposes the proxy settings of a TElSimpleFTPSClient as editable properties, reading and writing
 * the client's ProxySettings object directly instead of storing values. Assign copies the five
 * proxy fields from another instance's client. Any change is visible through every options object
 * built over the same client.
 */
namespace SBAS3
{
using System.Runtime.InteropServices;
using SBShortcuts;
using System.ComponentModel;
using SBUtils;
using SBAS3Import;
using SBSocket;
using SBTypes;
using SBFTPCommon;

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), TypeConverter(typeof(ExpandableObjectConverter))]
public class TElAS3ProxyOptions : TSBDisposableBase
{

    #region Property Readers and Writers
    /// <summary>
    /// Every accessor dereferences FClient.ProxySettings on each call, so both the client and its
    /// ProxySettings must be non-null whenever a property is used.
    /// </summary>
    internal SBSimpleFTPS.TElSimpleFTPSClient FClient;
    internal string GetHost() {return FClient.ProxySettings.Host;}
    internal string GetPassword() {return FClient.ProxySettings.Password;}
    /// <summary>
    /// The explicit cast converts the client's port to ushort. If the client stores a wider
    /// integer, an unchecked conversion keeps only the low 16 bits, so 65557 would read back as 21.
    /// </summary>
    internal ushort GetPort() {return (ushort)(FClient.ProxySettings.Port);}
    internal short GetProxyType() {return FClient.ProxySettings.ProxyType;}
    internal string GetUserName() {return FClient.ProxySettings.Username;}
    internal void SetHost(string Value) {FClient.ProxySettings.Host = Value;}
    internal void SetPassword(string Value) {FClient.ProxySettings.Password = Value;}
    internal void SetPort(ushort Value) {FClient.ProxySettings.Port = Value;}
    internal void SetProxyType(short Value) {FClient.ProxySettings.ProxyType = Value;}
    internal void SetUserName(string Value) {FClient.ProxySettings.Username = Value;}
    #endregion

    public TElAS3ProxyOptions(SBSimpleFTPS.TElSimpleFTPSClient AClient) : base ()
    {
        FClient = AClient;
    }

    /// <summary>
    /// Copies host, password, port, proxy type and username in that order. A null Source throws
    /// before anything is written.
    /// </summary>
    public void Assign(TElAS3ProxyOptions Source)
    {
        FClient.ProxySettings.Host = Source.FClient.ProxySettings.Host;
        FClient.ProxySettings.Password = Source.FClient.ProxySettings.Password;
        FClient.ProxySettings.Port = Source.FClient.ProxySettings.Port;
        FClient.ProxySettings.ProxyType = Source.FClient.ProxySettings.ProxyType;
        FClient.ProxySettings.Username = Source.FClient.ProxySettings.Username;
    }

    [Description("Specifies proxy server address.")]
    public string Host {
        get {return GetHost();}
        set {SetHost(value);}
        }


    [Description("Specifies password for authorization on the proxy server.")]
    public string Password {
        get {return GetPassword();}
        set {SetPassword(value);}
        }


    [DefaultValue(21)]
    [Description("Specifies port on the proxy server.")]
    public ushort Port {
        get {return GetPort();}
        set {SetPort(value);}
        }


    [Description("Specifies proxy server type."), DefaultValue(0)]
    public short ProxyType {
        get {return GetProxyType();}
        set {SetProxyType(value);}
        }


    [Description("Specifies username for authorization on the proxy server.")]
    public string UserName {
        get {return GetUserName();}
        set {SetUserName(value);}
        }
    }
}
