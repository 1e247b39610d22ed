namespace ConsoleExample
{
    /// <summary>
    /// Runs a short example of each part that runs on this machine.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            CoreExample.Run();
            SbasExample.Run();
            TaskBuilderExample.Run();
        }
    }
}
