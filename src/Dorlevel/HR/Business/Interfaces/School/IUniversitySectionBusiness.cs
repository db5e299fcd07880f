using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.School;

namespace Dorlevel.HR.Business.Interfaces.School
{
    public interface IUniversitySectionBusiness : ICrudBusiness<UniversitySectionDTO, int>
    {
    }
}
