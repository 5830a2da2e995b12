using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using oblaLio.Web.Shared;
using oblaLio.Web.Shared.DTO;
using Xunit;

namespace Tests
{
    public class WebSharedDto007VersionTests
    {
        [Fact]
        public void VersionTextParsesComparesAndPrints()
        {
            var parsed = new oblaLioVersion("03.020.000");
            Assert.Equal("3.20.0", parsed.ToString());
            Assert.True(parsed == new oblaLioVersion(new Version(3, 20, 0)));
            Assert.True(parsed < new oblaLioVersion(3, 20, 1));
            Assert.True(parsed > new oblaLioVersion(3, 19, 9));
            Assert.True(parsed <= new oblaLioVersion(3, 20, 0));
            Assert.True(new oblaLioVersion(4, 0, 0) >= parsed);
            Assert.True(parsed != null);
        }

        [Fact]
        public void VersionTextWithFewerThanThreePartsThrows()
        {
            Assert.Throws<InvalidEnumArgumentException>(() => new oblaLioVersion("3.20"));
        }
    }

    public class WebSharedDto007VersionKeyTests
    {
        private static readonly RSACryptoServiceProvider TestKey = new RSACryptoServiceProvider(2048);

        [Fact]
        public void KeySignedWithOwnPairVerifiesForThatNipAndVersionOnly()
        {
            var version = new oblaLioVersion(3, 20, 8);
            string key = new VersionKeyManager(TestKey.ToXmlString(true)).GenerateKey("725-123-45-67", version);
            string publicKey = TestKey.ToXmlString(false);

            Assert.True(new VersionKeyManager().Verify("7251234567", version, key, publicKey));
            Assert.False(new VersionKeyManager().Verify("7251234568", version, key, publicKey));
            Assert.False(new VersionKeyManager().Verify("7251234567", new oblaLioVersion(3, 20, 9), key, publicKey));
        }

        [Fact]
        public void EmbeddedPublicKeyRefusesAKeyFromAnotherPair()
        {
            var version = new oblaLioVersion(3, 20, 8);
            string key = new VersionKeyManager(TestKey.ToXmlString(true)).GenerateKey("7251234567", version);

            Assert.False(new VersionKeyManager().Verify("7251234567", version, key));
        }

    }
}
