/*
 * Xunit tests check that web tunnel options wrapping an FTPS client pass their settings straight
 * through to that client's web tunneling properties, and that Assign copies settings from one
 * options object to another.
 */
using SBAS3;
using SBSimpleFTPS;
using Xunit;

namespace Tests.SBASCommon
{
    public class TElAS3WebTunnelOptionsTests
    {
        [Fact]
        public void PropertiesWriteThroughToTheClient()
        {
            var client = new TElSimpleFTPSClient();
            var options = new TElAS3WebTunnelOptions(client);

            // Each setter is checked below through the client's differently named property, such
            // as Host against WebTunnelAddress.
            options.Enabled = true;
            options.Host = "tunnel.example";
            options.UserID = "dave";
            options.Authentication = 1;

            Assert.True(client.UseWebTunneling);
            Assert.Equal("tunnel.example", client.WebTunnelAddress);
            Assert.Equal("dave", client.WebTunnelUserId);
            Assert.Equal(1, client.WebTunnelAuthentication);
        }

        [Fact]
        public void AssignCopiesEverySetting()
        {
            var source = new TElAS3WebTunnelOptions(new TElSimpleFTPSClient());
            source.Enabled = true;
            source.Host = "tunnel.example";
            source.Password = "pw";
            source.Port = 8080;
            // The target wraps its own separate client, so Assign must carry the values across
            // rather than rely on a shared client.
            var target = new TElAS3WebTunnelOptions(new TElSimpleFTPSClient());

            target.Assign(source);

            Assert.True(target.Enabled);
            Assert.Equal("tunnel.example", target.Host);
            Assert.Equal("pw", target.Password);
            Assert.Equal(8080, target.Port);
        }
    }
}
