namespace SBX509
{
    /// <summary>
    /// The outcome of validating a certificate. An FTPS client fills it from the server certificate
    /// of its SSL session.
    /// </summary>
    public enum TSBCertificateValidity : int
    {
    }
}
