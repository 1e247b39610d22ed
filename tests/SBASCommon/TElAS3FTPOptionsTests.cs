/*
 * Checks that TElAS3FTPOptions works as a view onto the FTPS client it wraps, in both directions.
 * Values set through the options appear on the client under the client's own names, and values set
 * on the client read back through the options. Assign copies settings, the password included, from
 * another options object.
 */
using SBAS3;
using SBSimpleFTPS;
using Xunit;

namespace Tests.SBASCommon
{
    public class TElAS3FTPOptionsTests
    {
        [Fact]
        public void PropertiesWriteThroughToTheClient()
        {
            var client = new TElSimpleFTPSClient();
            var options = new TElAS3FTPOptions(client);

            // The options' UserName maps to the client's Username.
            options.UserName = "alice";
            options.PassiveMode = true;
            options.ModeZLevel = 3;
            // This value is set on the client side to check the read direction through the
            // options.
            client.RemoteCodePage = 65001;

            Assert.Equal("alice", client.Username);
            Assert.True(client.PassiveMode);
            Assert.Equal(3, client.ModeZLevel);
            Assert.Equal(65001, options.RemoteCodePage);
        }

        [Fact]
        public void AssignCopiesTheWritableSettings()
        {
            var source = new TElAS3FTPOptions(new TElSimpleFTPSClient());
            source.UserName = "bob";
            source.AccountInfo = "acct";
            source.TransferType = 0;
            source.UseSIZECmd = false;
            source.PassiveMode = true;
            source.Password = "secret";
            var target = new TElAS3FTPOptions(new TElSimpleFTPSClient());
            // The target's own password must be replaced by the source's.
            target.Password = "mine";

            target.Assign(source);

            Assert.Equal("bob", target.UserName);
            Assert.Equal("acct", target.AccountInfo);
            Assert.Equal(0, target.TransferType);
            Assert.False(target.UseSIZECmd);
            Assert.True(target.PassiveMode);
            Assert.Equal("secret", target.Password);
        }
    }
}
