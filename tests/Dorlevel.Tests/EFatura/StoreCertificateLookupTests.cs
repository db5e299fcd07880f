using System;
using Dorlevel.EFatura.Utility;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // The facade finds the signing certificate in the user's store by its serial number (XMLSign.OpenStoreAndGetCertificate):
    // a serial number that no valid certificate there carries is refused with a plain message, not an index error.
    public class StoreCertificateLookupTests
    {
        [Fact]
        public void ASerialNumberNotInTheStoreIsRefused()
        {
            var refusal = Assert.Throws<Exception>(() => XMLSign.OpenStoreAndGetCertificate("00DEADBEEF00DEADBEEF"));

            Assert.Equal("Certificate cannot be found", refusal.Message);
        }
    }
}
