using System;
using EFatura.Enums;
using Dorlevel.EFatura.Service;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // A refused envelope carries GIB's state code and its description (EFaturaException, StateCodeValue).
    public class EnvelopeStateTests
    {
        [Fact]
        public void AZipNamedOtherThanItsEnvelopeIsRefusedWithGibState1142()
        {
            var refusal = new ZipFileNameException();

            Assert.Equal(1142, refusal.ErrorCode);
            Assert.Equal("ZARF ID VE ZIP DOSYASI ADI AYNI OLMALI", refusal.ErrorMessage);
        }

        [Fact]
        public void AStateWithoutDescriptionIsAnError()
        {
            Assert.Throws<Exception>(() => StateCodeValue.GetStateDescription(StateCodeType.stCurrencyDoesntExist));
        }
    }
}
