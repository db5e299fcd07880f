using Dorlevel.HR.Lib.Helpers.LFlow;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The LFlow integration hands a short-lived encrypted word (app key, minute stamp, private key)
    // that the other side checks with VolatileCipher.CheckEncryptedStringValid.
    public class VolatileCipherTests
    {
        [Fact]
        public void AWordEncryptedForAnAppKeyIsValidForThatKeyAndGivesThePrivateKey()
        {
            var word = VolatileCipher.EncryptString("HR", "PRIVATE42");

            string privateKey;
            Assert.True(VolatileCipher.CheckEncryptedStringValid("HR", word, out privateKey));
            Assert.Equal("PRIVATE42", privateKey);

            // and not for another app key
            Assert.False(VolatileCipher.CheckEncryptedStringValid("CRM", VolatileCipher.EncryptString("HR"), out privateKey));
            Assert.Equal(string.Empty, privateKey);
        }
    }
}
