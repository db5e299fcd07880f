using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface IEducationLevelBusiness : ICrudBusiness<EducationLevelDTO, string>
    {
    }
}
