using System;
using System.ComponentModel;
using nsoftware.InSP;

namespace ConsoleExample
{
    /// <summary>
    /// Example of 002_nsoftwarecore: creates a Splist and prints how its licence check answers.
    /// </summary>
    internal static class CoreExample
    {
        public static void Run()
        {
            try
            {
                using (var list = new Splist())
                {
                    Console.WriteLine("Splist: created under licence key " + list.RuntimeLicense);
                }
            }
            catch (LicenseException ex)
            {
                Console.WriteLine("Splist: licence refused: " + ex.Message);
            }
        }
    }
}
