namespace SBCustomCertStorage
{
    /// <summary>
    /// A certificate storage held in memory, such as the one for a client's own certificates.
    /// </summary>
    public class TElMemoryCertStorage : TElCustomCertStorage
    {
    }
}
