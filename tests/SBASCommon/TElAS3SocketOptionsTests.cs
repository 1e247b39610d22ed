/*
 * Checks that TElAS3SocketOptions writes through to the FTPS client under the client's names. It
 * checks that the DNS setter fills the options' existing settings object instead of replacing it.
 * It also checks that Assign copies the other settings but not DNS.
 */
using SBAS3;
using SBSimpleFTPS;
using SBSocket;
using Xunit;

namespace Tests.SBASCommon
{
    public class TElAS3SocketOptionsTests
    {
        [Fact]
        public void PropertiesWriteThroughToTheClient()
        {
            var client = new TElSimpleFTPSClient();
            var options = new TElAS3SocketOptions(client);
            var binding = new TElSocketBinding();

            // Several names differ on the client: Timeout is SocketTimeout, BufferSize is
            // FTPBufferSize, UseProxyForData is UseProxySettingsForDataChannel and DataBinding is
            // DataSocketBinding.
            options.Address = "ftp.example";
            options.Port = 990;
            options.Timeout = 5000;
            options.BufferSize = 4096;
            options.UseProxyForData = true;
            options.DataBinding = binding;

            Assert.Equal("ftp.example", client.Address);
            Assert.Equal(990, client.Port);
            Assert.Equal(5000, client.SocketTimeout);
            Assert.Equal(4096, client.FTPBufferSize);
            Assert.True(client.UseProxySettingsForDataChannel);
            Assert.Same(binding, client.DataSocketBinding);
        }

        [Fact]
        public void DNSSetterFillsTheClientsOwnSettingsObject()
        {
            var options = new TElAS3SocketOptions(new TElSimpleFTPSClient());
            // A reference to the current DNS object is kept so the test can see whether the setter
            // replaces it.
            var own = options.DNS;

            // The server list shows up in the object read before the assignment, so the setter
            // copies into that object.
            options.DNS = new TElDNSSettings { Servers = new[] { "192.0.2.53" } };

            Assert.Equal(new[] { "192.0.2.53" }, own.Servers);
        }

        [Fact]
        public void AssignCopiesSettingsButNotDNS()
        {
            var source = new TElAS3SocketOptions(new TElSimpleFTPSClient());
            source.Address = "ftp.example";
            source.ConcurrentConnections = 4;
            // 1L << 33 is 8589934592, beyond the int range, so Assign must carry the full 64-bit
            // value.
            source.MinSizeForConcurrentDownload = 1L << 33;
            source.DNS = new TElDNSSettings { Servers = new[] { "192.0.2.53" } };
            var target = new TElAS3SocketOptions(new TElSimpleFTPSClient());

            target.Assign(source);

            Assert.Equal("ftp.example", target.Address);
            Assert.Equal(4, target.ConcurrentConnections);
            Assert.Equal(1L << 33, target.MinSizeForConcurrentDownload);
            // The target ends up with the very binding object the source has, not a copy of it.
            Assert.Same(source.CommandBinding, target.CommandBinding);
            // The source's DNS server was not carried over, so the target's list stays empty.
            Assert.Empty(target.DNS.Servers);
        }
    }
}
