using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace Dorlevel.HR.Business.Interfaces.Geographical
{
    public interface ICountryBusiness : ICrudBusiness<CountryDTO, int>
    {
    }
}
