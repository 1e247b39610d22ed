/*
 * Exposes the connection and data-channel settings of a TElSimpleFTPSClient as designer-editable
 * properties: address, port, timeouts, speed limits, local socket bindings and DNS settings. Like
 * the other option wrappers, it keeps only the client reference and forwards each get and set
 * straight to it, so the values live in the client and changes apply at once. Several properties
 * use different names on the client: BufferSize maps to FTPBufferSize, Timeout to SocketTimeout,
 * CommandBinding and DataBinding to the socket binding members, and UseProxyForData to
 * UseProxySettingsForDataChannel. Assign copies the writable scalar and binding settings between
 * two clients.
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

[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), TypeConverter(typeof(ExpandableObjectConverter))]
public class TElAS3SocketOptions : TSBDisposableBase
{

    #region Property Readers and Writers
    /// <summary>
    /// The constructor sets this once with no null check, so with a null client every accessor
    /// throws NullReferenceException.
    /// </summary>
    internal SBSimpleFTPS.TElSimpleFTPSClient FClient;
    internal string GetAddress() {return FClient.Address;}
    internal int GetBufferSize() {return FClient.FTPBufferSize;}
    internal TElSocketBinding GetCommandBinding() {return FClient.CommandSocketBinding;}
    internal int GetConcurrentConnections() {return FClient.ConcurrentConnections;}
    internal TElSocketBinding GetDataBinding() {return FClient.DataSocketBinding;}
    internal int GetIncomingSpeedLimit() {return FClient.IncomingSpeedLimit;}
    internal int GetListenTimeout() {return FClient.ListenTimeout;}
    internal long GetMinSizeForConcurrentDownload() {return FClient.MinSizeForConcurrentDownload;}
    internal int GetOutgoingSpeedLimit() {return FClient.OutgoingSpeedLimit;}
    /// <summary>
    /// Same narrowing as the proxy port: the value is cast to ushort when read, and a ushort is
    /// passed back when written.
    /// </summary>
    internal ushort GetPort() {return (ushort)(FClient.Port);}
    internal int GetTimeout() {return FClient.SocketTimeout;}
    internal int GetTransferTimeout() {return FClient.TransferTimeout;}
    internal bool GetUseIPv6() {return FClient.UseIPv6;}
    internal bool GetUseProxyForData() {return FClient.UseProxySettingsForDataChannel;}
    internal bool GetUsingIPv6() {return FClient.UsingIPv6;}
    internal void SetAddress(string Value) {FClient.Address = Value;}
    internal void SetBufferSize(int Value) {FClient.FTPBufferSize = Value;}
    internal void SetCommandBinding(SBSocket.TElSocketBinding Value) {FClient.CommandSocketBinding = Value;}
    internal void SetConcurrentConnections(int Value) {FClient.ConcurrentConnections = Value;}
    internal void SetDataBinding(SBSocket.TElSocketBinding Value) {FClient.DataSocketBinding = Value;}
    internal void SetIncomingSpeedLimit(int Value) {FClient.IncomingSpeedLimit = Value;}
    internal void SetListenTimeout(int Value) {FClient.ListenTimeout = Value;}
    internal void SetMinSizeForConcurrentDownload(long Value) {FClient.MinSizeForConcurrentDownload = Value;}
    internal void SetOutgoingSpeedLimit(int Value) {FClient.OutgoingSpeedLimit = Value;}
    internal void SetPort(ushort Value) {FClient.Port = Value;}
    internal void SetTimeout(int Value) {FClient.SocketTimeout = Value;}
    internal void SetTransferTimeout(int Value) {FClient.TransferTimeout = Value;}
    internal void SetUseIPv6(bool Value) {FClient.UseIPv6 = Value;}
    internal void SetUseProxyForData(bool Value) {FClient.UseProxySettingsForDataChannel = Value;}
    #region Extended Indexers support
    /// <summary>
    /// Returns the DNS settings object the client holds, not a separate copy made here.
    /// </summary>
    internal SBSocket.TElDNSSettings GetDNS()
    {
        return FClient.DNS;
    }

    /// <summary>
    /// Unlike the other setters, this does not replace the client's DNS reference. It copies AValue
    /// into the client's existing DNS object through that object's Assign method, so it relies on
    /// FClient.DNS being non-null.
    /// </summary>
    internal void SetDNS(SBSocket.TElDNSSettings AValue)
    {
        FClient.DNS.Assign(AValue);
    }

    #endregion
    #endregion

    public TElAS3SocketOptions(SBSimpleFTPS.TElSimpleFTPSClient AClient) : base ()
    {
        FClient = AClient;
    }

    /// <summary>
    /// Copies fourteen settings from Source's client. DNS and the read-only UsingIPv6 are not among
    /// them, so DNS changes only through the DNS property. A null Source throws before any field is
    /// written.
    /// </summary>
    public void Assign(TElAS3SocketOptions Source)
    {
        FClient.Address = Source.FClient.Address;
        // The binding values are handed over exactly as the source client's getters return them;
        // no copy is made in this method.
        FClient.CommandSocketBinding = Source.FClient.CommandSocketBinding;
        FClient.DataSocketBinding = Source.FClient.DataSocketBinding;
        FClient.ConcurrentConnections = Source.FClient.ConcurrentConnections;
        FClient.FTPBufferSize = Source.FClient.FTPBufferSize;
        FClient.IncomingSpeedLimit = Source.FClient.IncomingSpeedLimit;
        FClient.ListenTimeout = Source.FClient.ListenTimeout;
        FClient.MinSizeForConcurrentDownload = Source.FClient.MinSizeForConcurrentDownload;
        FClient.OutgoingSpeedLimit = Source.FClient.OutgoingSpeedLimit;
        FClient.Port = Source.FClient.Port;
        FClient.SocketTimeout = Source.FClient.SocketTimeout;
        FClient.TransferTimeout = Source.FClient.TransferTimeout;
        FClient.UseIPv6 = Source.FClient.UseIPv6;
        FClient.UseProxySettingsForDataChannel = Source.FClient.UseProxySettingsForDataChannel;
    }

    /// <summary>
    /// Read from the client's UsingIPv6 state, which is separate from the writable UseIPv6 flag. It
    /// has no setter and is hidden from property grids.
    /// </summary>
    [Browsable(false), Description("Specifies whether IP v6 is used.")]
    public bool UsingIPv6 {
        get {return GetUsingIPv6();}
        }


    #region Indexer Helpers
    /// <summary>
    /// DNS carries no Browsable or Description attribute, so a property grid treats it by default
    /// rules. Setting it goes through SetDNS, which copies contents rather than swapping objects.
    /// </summary>
    public SBSocket.TElDNSSettings DNS 
    {
        get {return GetDNS();}
        set {SetDNS(value);}
    }
    #endregion 


    [Description("Specifies the address of the host to connect to.")]
    public string Address {
        get {return GetAddress();}
        set {SetAddress(value);}
        }


    [Description("Specifies the size of data channel chunk."), DefaultValue(1024)]
    public int BufferSize {
        get {return GetBufferSize();}
        set {SetBufferSize(value);}
        }


    [Description("This property specifies local binding of the command socket.")]
    public SBSocket.TElSocketBinding CommandBinding {
        get {return GetCommandBinding();}
        set {SetCommandBinding(value);}
        }


    [Description("Specifies the maximal number of concurrent connections."), DefaultValue(1)]
    public int ConcurrentConnections {
        get {return GetConcurrentConnections();}
        set {SetConcurrentConnections(value);}
        }


    [Description("This property specifies local binding of the data socket.")]
    public SBSocket.TElSocketBinding DataBinding {
        get {return GetDataBinding();}
        set {SetDataBinding(value);}
        }


    /// <summary>
    /// The description says a limit of 0 means no limitation. Values are forwarded as given with no
    /// range check here, so negative numbers reach the client unchanged.
    /// </summary>
    [Description("Specifies the incoming traffic limit. The value of 0 (zero) means \"no limitation\"."), DefaultValue(0)]
    public int IncomingSpeedLimit {
        get {return GetIncomingSpeedLimit();}
        set {SetIncomingSpeedLimit(value);}
        }


    [Description("Specifies maximal time during which the listening socket will be open in the active mode."), DefaultValue(60000)]
    public int ListenTimeout {
        get {return GetListenTimeout();}
        set {SetListenTimeout(value);}
        }


    /// <summary>
    /// Held as a long, so thresholds above 2,147,483,647 bytes can be expressed. Nothing here ties
    /// this value to ConcurrentConnections.
    /// </summary>
    [Description("Specifies the minimal size of the downloaded file that makes concurrent download being used."), DefaultValue(5242880)]
    public long MinSizeForConcurrentDownload {
        get {return GetMinSizeForConcurrentDownload();}
        set {SetMinSizeForConcurrentDownload(value);}
        }


    [Description("Specifies the outgoing traffic limit. The value of 0 (zero) means \"no limitation\"."), DefaultValue(0)]
    public int OutgoingSpeedLimit {
        get {return GetOutgoingSpeedLimit();}
        set {SetOutgoingSpeedLimit(value);}
        }


    [Description("This property specifies the port on the host to connect to."), DefaultValue(21)]
    public ushort Port {
        get {return GetPort();}
        set {SetPort(value);}
        }


    /// <summary>
    /// Timeout, ListenTimeout and TransferTimeout are three separate client values. Timeout is the
    /// one stored on the client as SocketTimeout.
    /// </summary>
    [Description("Specifies a time period during which the client will try to establish socket connection to server."), DefaultValue(60000)]
    public int Timeout {
        get {return GetTimeout();}
        set {SetTimeout(value);}
        }


    [Description("Specifies how long a client should wait for data connection from remote side to be accepted."), DefaultValue(20000)]
    public int TransferTimeout {
        get {return GetTransferTimeout();}
        set {SetTransferTimeout(value);}
        }


    [Description("Specifies whether IP v6 should be used."), DefaultValue(false)]
    public bool UseIPv6 {
        get {return GetUseIPv6();}
        set {SetUseIPv6(value);}
        }


    [Description("Specifies if proxy settings should be used for data channel."), DefaultValue(false)]
    public bool UseProxyForData {
        get {return GetUseProxyForData();}
        set {SetUseProxyForData(value);}
        }
    }
}
