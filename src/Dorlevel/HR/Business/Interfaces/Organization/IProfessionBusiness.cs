using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.Business.Interfaces.Organization
{
    public interface IProfessionBusiness : ICrudBusiness<ProfessionDTO, string>
    {
    }
}
