namespace SBCustomCertStorage
{
    /// <summary>
    /// Base of the certificate storages an FTPS client validates server certificates against.
    /// </summary>
    public abstract class TElCustomCertStorage
    {
    }
}
