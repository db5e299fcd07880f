using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Absentee;

namespace Dorlevel.HR.Business.Interfaces.Absence
{
    public interface IAbsenceTypeBusiness : IMultiLanguageIdBusiness<AbsenceTypeDTO>
    {
    }
}
