using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces.Common
{
    public interface ICompetenceBusiness : ICrudBusiness<CompetenceDTO, int>
    {
        bool IsExistsByQuality(int qualityCode, int code);
        CompetenceDTO GetByQuality(int qualityCode, int code, ExpandableFilterDTO filter);
    }
}
