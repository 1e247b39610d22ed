/*
 * Exposes the TLS settings of an FTPS client object as a property-grid-friendly options object
 * that keeps no state of its own. Every public property and method forwards through a public
 * wrapper to an internal Get/Set helper and then straight to the wrapped client, so reads always
 * reflect the client's current values. Two options objects built on the same client share all
 * settings. The constructor must run with a non-null client before any member is used, since each
 * member dereferences it.
 */
namespace SBAS3 {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using SBUtils;
    using SBX509;
    using SBSimpleFTPS;
    using SBSSLCommon;
    using SBSSLConstants;
    using SBClient;
    using SBCustomCertStorage;

using SBAS3EventDelegates;
using SBAS3Types;
using SBAS3Classes;
using SBAS3Messages;

  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class TElAS3SSLOptions : TSBDisposableBase {
    /// <summary>
    /// Copies seven connection settings from Source's client into this object's client. Cipher
    /// suite flags, cipher suite priorities and compression algorithm flags are not copied. When
    /// Source wraps the same client, each assignment writes a value back onto itself.
    /// </summary>
    public void Assign(TElAS3SSLOptions Source) {
        FClient.CertStorage = Source.FClient.CertStorage;
        FClient.ClientCertStorage = Source.FClient.ClientCertStorage;
        FClient.EncryptDataChannel = Source.FClient.EncryptDataChannel;
        FClient.SSLMode = Source.FClient.SSLMode;
        FClient.UseSSL = Source.FClient.UseSSL;
        FClient.UseSSLSessionResumption = Source.FClient.UseSSLSessionResumption;
        FClient.Versions = Source.FClient.Versions;
    }

    /// <summary>
    /// The only field; the client whose settings every member reads and writes, set once by the
    /// constructor.
    /// </summary>
    internal SBSimpleFTPS.TElSimpleFTPSClient FClient;
    [Browsable(false)]
    public bool Active { get { return GetActive(); } }
    /// <summary>
    /// The internal helpers below are one-line pass-throughs to the client, and the public members
    /// route through them rather than touching FClient directly.
    /// </summary>
    internal bool GetActive() { return FClient.Active; }
    internal TElCustomCertStorage GetCertStorage() { return FClient.CertStorage; }
    internal bool GetCipherSuite(Int16 Index) { return FClient.get_CipherSuites(Index); }
    internal Int32 GetCipherSuitePriority(Int16 Index) { return FClient.get_CipherSuitePriorities(Index); }
    internal TElMemoryCertStorage GetClientCertStorage() { return FClient.ClientCertStorage; }
    internal bool GetCompressionAlgorithm(Int16 Index) { return FClient.get_CompressionAlgorithms(Index); }
    internal Int16 GetCurrentCipherSuite() { return FClient.CipherSuite; }
    internal Int16 GetCurrentCompression() { return FClient.CompressionAlgorithm; }
    internal Int16 GetCurrentVersion() { return FClient.Version; }
    internal bool GetEnabled() { return FClient.UseSSL; }
    internal TElClientSSLExtensions GetExtensions() { return FClient.Extensions; }
    internal Int16 GetMode() { return FClient.SSLMode; }
    internal bool GetResumeSessions() { return FClient.UseSSLSessionResumption; }
    internal TElCustomSSLExtensions GetServerExtensions() { return FClient.PeerExtensions; }
    internal Int16 GetVersions() { return FClient.Versions; }
    internal void SetCertStorage(TElCustomCertStorage Value) { FClient.CertStorage = Value; }
    internal void SetCipherSuite(Int16 Index, bool Value) { FClient.set_CipherSuites(Index, Value); }
    internal void SetCipherSuitePriority(Int16 Index, Int32 Value) { FClient.set_CipherSuitePriorities(Index, Value); }
    internal void SetClientCertStorage(TElMemoryCertStorage Value) { FClient.ClientCertStorage = Value; }
    internal void SetCompressionAlgorithm(Int16 Index, bool Value) { FClient.set_CompressionAlgorithms(Index, Value); }
    internal void SetEnabled(bool Value) { FClient.UseSSL = Value; }
    internal void SetMode(Int16 Value) { FClient.SSLMode = Value; }
    internal void SetResumeSessions(bool Value) { FClient.UseSSLSessionResumption = Value; }
    internal void SetVersions(Int16 Value) { FClient.Versions = Value; }

    /// <summary>
    /// IndexerName makes this indexer appear as CipherSuitePriorities to other .NET languages. In
    /// C# it is used as options[index], which reads or writes the priority of the cipher suite at
    /// that index.
    /// </summary>
    [Browsable(false)]
    [System.Runtime.CompilerServices.IndexerName("CipherSuitePriorities")]
    public int this[Int16 Index] { get { return GetCipherSuitePriority(Index); } set { SetCipherSuitePriority(Index, value); } }
    /// <summary>
    /// C# allows only one indexer per parameter list, and the Int16 indexer already serves
    /// priorities. Cipher suite and compression flags, also indexed by Int16, are therefore exposed
    /// as explicit get_/set_ methods.
    /// </summary>
    public bool get_CipherSuites(short Index) { return GetCipherSuite(Index); }
    public void set_CipherSuites(short Index, bool value) { SetCipherSuite(Index, value); }
    public bool get_CompressionAlgorithms(short Index) { return GetCompressionAlgorithm(Index); }
    public void set_CompressionAlgorithms(short Index, bool value) { SetCompressionAlgorithm(Index, value); }
    
    [Browsable(false)]
    public Int16 CurrentCipherSuite { get { return GetCurrentCipherSuite(); } }
    
    [Browsable(false)]
    public Int16 CurrentCompression { get { return GetCurrentCompression(); } }
    
    [Browsable(false)]
    public Int16 CurrentVersion { get { return GetCurrentVersion(); } }
    
    [Browsable(false)]
    public TElClientSSLExtensions Extensions { get { return GetExtensions(); } }
    
    [Browsable(false)]
    public TElCustomSSLExtensions ServerExtensions { get { return GetServerExtensions(); } }
    
    /// <summary>
    /// DefaultValue here and on the properties below only tells the designer when to skip
    /// serializing a value; it does not set anything on the client, whose own initial values apply.
    /// </summary>
    [DefaultValue(null)]
    [Description("Contains certificate storage that should be used for server certificate validation.")]
    public TElCustomCertStorage CertStorage { get { return GetCertStorage(); } set { SetCertStorage(value); } }
    
    [Description("Specifies the certificate storage where client-side certificates are stored.")]
    [DefaultValue(null)]
    public TElMemoryCertStorage ClientCertStorage { get { return GetClientCertStorage(); } set { SetClientCertStorage(value); } }
    
    [Description("Specifies if the secure connection should be established.")]
    [DefaultValue(false)]
    public bool Enabled { get { return GetEnabled(); } set { SetEnabled(value); } }
    
    [DefaultValue(false)]
    [Description("Specifies security settings for data channel.")]
    public bool EncryptData  {
      get {
        return GetEncryptData();
      }
      set {
        SetEncryptData(value);
      }
    }

    [Description("Specifies if explicit or implicit SSL mode should be used.")]
    [DefaultValue(1)]
    public Int16 Mode { get { return GetMode(); } set { SetMode(value); } }

    [DefaultValue(false)]
    [Description("")]
    public bool ResumeSessions { get { return GetResumeSessions(); } set { SetResumeSessions(value); } }

    [Description("Specifies the allowed SSL/TLS versions.")]
    [DefaultValue(7)]
    public Int16 Versions { get { return GetVersions(); } set { SetVersions(value); } }

    /// <summary>
    /// Stores the client without copying or checking it. A null client makes every later member
    /// throw on access.
    /// </summary>
    public TElAS3SSLOptions(SBSimpleFTPS.TElSimpleFTPSClient AClient) {
      FClient = AClient;
    }

    /// <summary>
    /// Hands both ref arguments to the client, so whatever validity and reason the client writes
    /// are what the caller sees afterwards.
    /// </summary>
    public void InternalValidate(ref SBX509.TSBCertificateValidity Validity, ref int Reason) {
      FClient.InternalValidate(ref Validity, ref Reason);
    }

    /// <summary>
    /// Delegates to the client unchanged; it acts on the client's current state, including any
    /// cipher suite flags set through this object.
    /// </summary>
    public void RenegotiateCiphers() {
      FClient.RenegotiateCiphers();
    }
    internal bool GetEncryptData() {
      return FClient.EncryptDataChannel;
    }

    internal void SetEncryptData(bool Value) {
      FClient.EncryptDataChannel = Value;
    }
  }
}
