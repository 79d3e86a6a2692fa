/*
 * Checks that CryptoHlp.Encrypt gives a different output on each call for the same text, and that
 * Decrypt restores the original from each output.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Core
{
    public class CryptoHlpTests
    {
        [Fact]
        public void EncryptRoundTripsAndDiffersEachTime()
        {
            string A = CryptoHlp.Encrypt("Data Source=127.0.0.1;User ID=sa");
            string B = CryptoHlp.Encrypt("Data Source=127.0.0.1;User ID=sa");
            Assert.NotEqual(A, B);
            Assert.Equal("Data Source=127.0.0.1;User ID=sa", CryptoHlp.Decrypt(A));
            Assert.Equal("Data Source=127.0.0.1;User ID=sa", CryptoHlp.Decrypt(B));
        }
    }
}
