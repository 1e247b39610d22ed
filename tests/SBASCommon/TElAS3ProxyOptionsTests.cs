/*
 * Checks that TElAS3ProxyOptions writes to the client's ProxySettings. It also checks that Port is
 * narrowed on read while Assign still copies the client's full value.
 */
using SBAS3;
using SBSimpleFTPS;
using Xunit;

namespace Tests.SBASCommon
{
    public class TElAS3ProxyOptionsTests
    {
        [Fact]
        public void PropertiesWriteThroughToTheClientsProxySettings()
        {
            var client = new TElSimpleFTPSClient();
            var options = new TElAS3ProxyOptions(client);

            options.Host = "proxy.example";
            options.Port = 1080;
            options.UserName = "carol";

            Assert.Equal("proxy.example", client.ProxySettings.Host);
            Assert.Equal(1080, client.ProxySettings.Port);
            Assert.Equal("carol", client.ProxySettings.Username);
        }

        [Fact]
        public void PortOutsideUShortRangeWrapsOnReadButAssignCopiesItUnwrapped()
        {
            var source = new TElSimpleFTPSClient();
            // 65536 is one past the largest ushort value.
            source.ProxySettings.Port = 65536;
            source.ProxySettings.ProxyType = 2;
            var target = new TElSimpleFTPSClient();

            // Read through the options, the port wraps to 65536 mod 65536, which is 0.
            Assert.Equal(0, new TElAS3ProxyOptions(source).Port);
            new TElAS3ProxyOptions(target).Assign(new TElAS3ProxyOptions(source));

            // The target gets 65536 and not 0, so Assign does not carry the port through the
            // wrapping Port getter.
            Assert.Equal(65536, target.ProxySettings.Port);
            Assert.Equal(2, target.ProxySettings.ProxyType);
        }
    }
}
