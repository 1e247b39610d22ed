namespace SBASCommon
{
    /// <summary>
    /// Decrypts a received AS message; a TSBASMessageDecryptEvent handler receives it.
    /// </summary>
    public class TElASMessageDecryptor
    {
    }
}
