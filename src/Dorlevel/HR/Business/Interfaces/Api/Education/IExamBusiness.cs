using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Education;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Education
{
    public interface IExamBusiness
    {
        IList<ExamDefinitionDTO> GetExamDefinitionList();
        ExamDefinitionDTO GetExamDefinitionById(string id);
        IList<SelectListItemDto> GetExamConditionList();
        IList<SelectListItemDto> GetExamSubconditionList(string examDefinitionCode, TargetGroupCondEnum? condition);
    }
}
