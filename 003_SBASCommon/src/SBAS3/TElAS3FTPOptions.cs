/*
 * Exposes the FTP-level settings of a TElSimpleFTPSClient as designer-editable properties without
 * storing any values itself. Each public property calls an internal Get/Set pair, and that pair
 * reads or writes the matching member of the client held in FClient. A change therefore takes
 * effect on that client at once, and two option objects built over one client see each other's
 * changes. Assign copies the writable settings from another instance's client into this one's. The
 * read-only properties report state the client holds, such as server extension support and the
 * last reply.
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

/// <summary>
/// ExpandableObjectConverter lets a property grid show this object as an expandable node under its
/// owner rather than as a single text value.
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), TypeConverter(typeof(ExpandableObjectConverter))]
public class TElAS3FTPOptions : TSBDisposableBase
{

    #region Property Readers and Writers
    /// <summary>
    /// This is the only state the class has: the client that every accessor reads and writes. The
    /// constructor sets it with no null check, so with a null client every property access throws
    /// NullReferenceException.
    /// </summary>
    internal SBSimpleFTPS.TElSimpleFTPSClient FClient;
    internal string GetAccountInfo() {return FClient.AccountInfo;}
    internal bool GetAdjustPasvAddress() {return FClient.AdjustPasvAddress;}
    internal short GetAuthCmd() {return FClient.AuthCmd;}
    internal bool GetExtMDTMSupported() {return FClient.ExtMDTMSupported;}
    internal bool GetExtMLSTSupported() {return FClient.ExtMLSTSupported;}
    internal bool GetExtRESTSupported() {return FClient.ExtRESTSupported;}
    internal bool GetExtSIZESupported() {return FClient.ExtSIZESupported;}
    internal bool GetExtXCRCSupported() {return FClient.ExtXCRCSupported;}
    internal bool GetExtXMD5Supported() {return FClient.ExtXMD5Supported;}
    internal bool GetExtXSHA1Supported() {return FClient.ExtXSHA1Supported;}
    /// <summary>
    /// LastReply is served from the client's LastReceivedReply on each read. Nothing is cached
    /// here, so the value follows whatever reply the client last received.
    /// </summary>
    internal string GetLastReply() {return FClient.LastReceivedReply;}
    internal bool GetModeZ() {return FClient.ModeZ;}
    internal byte GetModeZLevel() {return FClient.ModeZLevel;}
    internal bool GetModeZSupported() {return FClient.ModeZSupported;}
    internal int GetOptions() {return FClient.Options;}
    internal bool GetPassiveMode() {return FClient.PassiveMode;}
    internal string GetPassword() {return FClient.Password;}
    internal int GetRemoteCodePage() {return FClient.RemoteCodePage;}
    internal short GetTransferType() {return FClient.TransferType;}
    internal bool GetUseFEATCmd() {return FClient.UseFEATCmd;}
    internal string GetUserName() {return FClient.Username;}
    internal bool GetUseSIZECmd() {return FClient.UseSIZECmd;}
    /// <summary>
    /// Setters exist only for the thirteen settings that Assign copies. The extension flags,
    /// LastReply and ModeZSupported have no setter because their values are only read from the
    /// client.
    /// </summary>
    internal void SetAccountInfo(string Value) {FClient.AccountInfo = Value;}
    internal void SetAdjustPasvAddress(bool Value) {FClient.AdjustPasvAddress = Value;}
    internal void SetAuthCmd(short Value) {FClient.AuthCmd = Value;}
    internal void SetModeZ(bool Value) {FClient.ModeZ = Value;}
    internal void SetModeZLevel(byte Value) {FClient.ModeZLevel = Value;}
    internal void SetOptions(int Value) {FClient.Options = Value;}
    internal void SetPassiveMode(bool Value) {FClient.PassiveMode = Value;}
    internal void SetPassword(string Value) {FClient.Password = Value;}
    internal void SetRemoteCodePage(int Value) {FClient.RemoteCodePage = Value;}
    internal void SetTransferType(short Value) {FClient.TransferType = Value;}
    internal void SetUseFEATCmd(bool Value) {FClient.UseFEATCmd = Value;}
    internal void SetUserName(string Value) {FClient.Username = Value;}
    internal void SetUseSIZECmd(bool Value) {FClient.UseSIZECmd = Value;}
    #endregion

    /// <summary>
    /// No client is created here; the reference passed in is kept as is, so the caller decides
    /// which client these options act on.
    /// </summary>
    public TElAS3FTPOptions(SBSimpleFTPS.TElSimpleFTPSClient AClient) : base ()
    {
        FClient = AClient;
    }

    /// <summary>
    /// Copies the thirteen writable settings one by one from Source's client into this instance's
    /// client. A null Source throws NullReferenceException on the first line. If both instances
    /// wrap the same client, each assignment writes a value back onto itself. The read-only
    /// Ext*Supported flags, ModeZSupported and LastReply are not copied.
    /// </summary>
    public void Assign(TElAS3FTPOptions Source)
    {
        FClient.AccountInfo = Source.FClient.AccountInfo;
        FClient.AdjustPasvAddress = Source.FClient.AdjustPasvAddress;
        FClient.AuthCmd = Source.FClient.AuthCmd;
        FClient.ModeZ = Source.FClient.ModeZ;
        FClient.ModeZLevel = Source.FClient.ModeZLevel;
        FClient.Options = Source.FClient.Options;
        FClient.PassiveMode = Source.FClient.PassiveMode;
        // Credentials (AccountInfo, Password, Username) are copied together with the transfer
        // settings, so after Assign the target client holds the source's login details as well.
        FClient.Password = Source.FClient.Password;
        FClient.RemoteCodePage = Source.FClient.RemoteCodePage;
        FClient.TransferType = Source.FClient.TransferType;
        FClient.UseFEATCmd = Source.FClient.UseFEATCmd;
        FClient.Username = Source.FClient.Username;
        FClient.UseSIZECmd = Source.FClient.UseSIZECmd;
    }

    /// <summary>
    /// Browsable(false) hides this and the other read-only status properties from a property grid.
    /// Each one reports the value the client currently holds.
    /// </summary>
    [Browsable(false)]
    public bool ExtMDTMSupported {
        get {return GetExtMDTMSupported();}
        }


    [Browsable(false)]
    public bool ExtMLSTSupported {
        get {return GetExtMLSTSupported();}
        }


    [Browsable(false)]
    public bool ExtRESTSupported {
        get {return GetExtRESTSupported();}
        }


    [Browsable(false)]
    public bool ExtSIZESupported {
        get {return GetExtSIZESupported();}
        }


    [Browsable(false)]
    public bool ExtXCRCSupported {
        get {return GetExtXCRCSupported();}
        }


    [Browsable(false)]
    public bool ExtXMD5Supported {
        get {return GetExtXMD5Supported();}
        }


    [Browsable(false)]
    public bool ExtXSHA1Supported {
        get {return GetExtXSHA1Supported();}
        }


    [Browsable(false)]
    public string LastReply {
        get {return GetLastReply();}
        }


    [Browsable(false)]
    public bool ModeZSupported {
        get {return GetModeZSupported();}
        }


    public string AccountInfo {
        get {return GetAccountInfo();}
        set {SetAccountInfo(value);}
        }


    /// <summary>
    /// DefaultValue only tells designers and serializers which value counts as unchanged. It does
    /// not set anything on the client, so the effective starting value is whatever the client
    /// itself begins with.
    /// </summary>
    [DefaultValue(true)]
    [Description("Specifies whether the address of the remote host in passive mode should be adjusted automatically.")]
    public bool AdjustPasvAddress {
        get {return GetAdjustPasvAddress();}
        set {SetAdjustPasvAddress(value);}
        }


    [Description("Specifies an authorization command that should be sent to server to request an explicit SSL session.")]
    [DefaultValue(0)]
    public short AuthCmd {
        get {return GetAuthCmd();}
        set {SetAuthCmd(value);}
        }


    [DefaultValue(false)]
    [Description("Specifies whether the in-flight ZLib data compression is turned on.")]
    public bool ModeZ {
        get {return GetModeZ();}
        set {SetModeZ(value);}
        }


    /// <summary>
    /// The byte type limits the level to 0..255 here; any tighter range would have to be enforced
    /// by the client.
    /// </summary>
    [DefaultValue(8)]
    [Description("Specifies the level of compression.")]
    public byte ModeZLevel {
        get {return GetModeZLevel();}
        set {SetModeZLevel(value);}
        }


    [DefaultValue(0)]
    [Description("")]
    public int Options {
        get {return GetOptions();}
        set {SetOptions(value);}
        }


    [DefaultValue(false)]
    [Description("Specifies if passive or active data transfer mode should be used for uploads and downloads.")]
    public bool PassiveMode {
        get {return GetPassiveMode();}
        set {SetPassiveMode(value);}
        }


    [Description("Specifies a password that should be used for authentication on server side.")]
    public string Password {
        get {return GetPassword();}
        set {SetPassword(value);}
        }


    [Description("Specifies what codepage (and charset) the remote server uses."), DefaultValue(20127)]
    public int RemoteCodePage {
        get {return GetRemoteCodePage();}
        set {SetRemoteCodePage(value);}
        }


    /// <summary>
    /// TransferType and AuthCmd are plain short codes passed to the client unchanged; this class
    /// defines no named values for them.
    /// </summary>
    [DefaultValue(1)]
    [Description("Specifies the type of transferred data.")]
    public short TransferType {
        get {return GetTransferType();}
        set {SetTransferType(value);}
        }


    [DefaultValue(true)]
    [Description("Specifies whether FEAT command is sent when the client is logged in.")]
    public bool UseFEATCmd {
        get {return GetUseFEATCmd();}
        set {SetUseFEATCmd(value);}
        }


    [Description("Specifies the username that should be used for authentication on server side.")]
    public string UserName {
        get {return GetUserName();}
        set {SetUserName(value);}
        }


    [DefaultValue(true)]
    [Description("Specifies whether SIZE command is sent when the data is downloaded.")]
    public bool UseSIZECmd {
        get {return GetUseSIZECmd();}
        set {SetUseSIZECmd(value);}
        }
    }
}
