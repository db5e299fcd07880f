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
        public void AStateWithoutDescriptionIsAnError()
        {
            Assert.Throws<Exception>(() => StateCodeValue.GetStateDescription(StateCodeType.stCurrencyDoesntExist));
        }
    }
}
