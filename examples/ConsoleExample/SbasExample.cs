using System;
using SBAS3;
using SBSimpleFTPS;

namespace ConsoleExample
{
    /// <summary>
    /// Sets a few FTP, SSL and socket options through the AS3 option wrappers, copies them to a
    /// second client with Assign and prints what each client holds.
    /// </summary>
    internal static class SbasExample
    {
        public static void Run()
        {
            var client = new TElSimpleFTPSClient();
            var ftp = new TElAS3FTPOptions(client);
            var ssl = new TElAS3SSLOptions(client);
            var socket = new TElAS3SocketOptions(client);
            ftp.UserName = "as3user";
            ftp.PassiveMode = true;
            ssl.Enabled = true;
            ssl.Mode = 0;
            socket.Address = "ftp.example.com";
            socket.Port = 990;

            var copy = new TElSimpleFTPSClient();
            new TElAS3FTPOptions(copy).Assign(ftp);
            new TElAS3SSLOptions(copy).Assign(ssl);
            new TElAS3SocketOptions(copy).Assign(socket);

            Console.WriteLine("SBAS: first client {0}@{1}:{2}, SSL {3} (mode {4}), passive {5}",
                client.Username, client.Address, client.Port, client.UseSSL, client.SSLMode, client.PassiveMode);
            Console.WriteLine("SBAS: copied client {0}@{1}:{2}, SSL {3} (mode {4}), passive {5}",
                copy.Username, copy.Address, copy.Port, copy.UseSSL, copy.SSLMode, copy.PassiveMode);
        }
    }
}
