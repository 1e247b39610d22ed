namespace SBSocket
{
    /// <summary>
    /// Local binding of a socket. The FTPS client keeps one for its command socket and one for its
    /// data socket.
    /// </summary>
    public class TElSocketBinding
    {
    }
}
