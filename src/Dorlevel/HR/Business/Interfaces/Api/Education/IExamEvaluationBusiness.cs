using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Education;

namespace Dorlevel.HR.Business.Interfaces.Api.Education
{
    public interface IExamEvaluationBusiness
    {
        IList<ExamEvaluationDTO> GetExamEvaluationListByExamCode(string examCode);
    }
}
