using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.School;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface ILanguageBusiness : ICrudBusiness<LanguageDTO, int>
    {
    }
}
