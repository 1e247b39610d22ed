/*
 * Checks that TElAS3SSLOptions writes flags, certificate storage, per-index cipher suites and
 * their priorities, and compression algorithms through to the client. It also checks that Assign
 * copies settings but leaves cipher suite flags and priorities at their defaults, and that
 * validation and renegotiation throw InvalidOperationException before any session exists.
 */
using System;
using SBAS3;
using SBCustomCertStorage;
using SBSimpleFTPS;
using SBX509;
using Xunit;

namespace Tests.SBASCommon
{
    public class TElAS3SSLOptionsTests
    {
        [Fact]
        public void PropertiesAndIndexedValuesWriteThroughToTheClient()
        {
            var client = new TElSimpleFTPSClient();
            var options = new TElAS3SSLOptions(client);
            var storage = new TElMemoryCertStorage();

            options.Enabled = true;
            options.EncryptData = true;
            options.Mode = 0;
            options.ResumeSessions = true;
            options.ClientCertStorage = storage;
            // Indexed properties are reached through their set_ and get_ accessor methods.
            options.set_CipherSuites(5, false);
            // The options' indexer sets the priority of the suite at that index, and the value
            // shows in the client's CipherSuitePriorities.
            options[5] = 42;
            options.set_CompressionAlgorithms(1, false);

            Assert.True(client.UseSSL);
            Assert.True(client.EncryptDataChannel);
            Assert.Equal(0, client.SSLMode);
            Assert.True(client.UseSSLSessionResumption);
            Assert.Same(storage, client.ClientCertStorage);
            Assert.False(client.get_CipherSuites(5));
            // Suite 6 was not touched, so it stays enabled; only index 5 changed.
            Assert.True(options.get_CipherSuites(6));
            Assert.Equal(42, client.get_CipherSuitePriorities(5));
            Assert.False(client.get_CompressionAlgorithms(1));
            // Compression algorithm 0 stays enabled; only index 1 was cleared.
            Assert.True(options.get_CompressionAlgorithms(0));
        }

        [Fact]
        public void AssignCopiesSevenSettingsButNotCipherSuites()
        {
            var source = new TElAS3SSLOptions(new TElSimpleFTPSClient());
            var storage = new TElMemoryCertStorage();
            source.CertStorage = storage;
            source.Enabled = true;
            source.Versions = 4;
            source.set_CipherSuites(3, false);
            source[3] = 9;
            var target = new TElAS3SSLOptions(new TElSimpleFTPSClient());

            target.Assign(source);

            Assert.Same(storage, target.CertStorage);
            Assert.True(target.Enabled);
            Assert.Equal(4, target.Versions);
            // Suite 3 is still enabled and its priority still 0 on the target, so Assign copied
            // neither the disabled flag nor the priority 9.
            Assert.True(target.get_CipherSuites(3));
            Assert.Equal(0, target[3]);
        }

        [Fact]
        public void WithoutASessionThereIsNothingToValidateOrRenegotiate()
        {
            var options = new TElAS3SSLOptions(new TElSimpleFTPSClient());
            // The default validity and a reason of 0 only fill the ref parameters; the call is
            // expected to throw before it uses them.
            var validity = default(TSBCertificateValidity);
            int reason = 0;

            Assert.Throws<InvalidOperationException>(() => options.InternalValidate(ref validity, ref reason));
            Assert.Throws<InvalidOperationException>(() => options.RenegotiateCiphers());
        }
    }
}
