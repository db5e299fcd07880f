using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.DataAccess.Api.Education;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.Education
{
    public class ExamEvaluationBusiness : IExamEvaluationBusiness
    {
        #region Fields

        private readonly IExamEvaluationRepository _examEvaluationRepository;

        #endregion
      
        #region Constructors

        public ExamEvaluationBusiness(IExamEvaluationRepository examEvaluationRepository)
        {
            _examEvaluationRepository = examEvaluationRepository;
        }

        #endregion

        #region Behaviours

        /// <summary>
        /// Maps each repository row one-to-one into a new DTO via Injector; ToList runs the query
        /// here, so the returned list does not re-query when enumerated.
        /// </summary>
        public IList<ExamEvaluationDTO> GetExamEvaluationListByExamCode(string examCode)
        {
            return _examEvaluationRepository.GetExamEvaluationListByExamCode(examCode).Select(i => Injector.InjectFrom<ExamEvaluationDTO>(i)).ToList();
        }
        #endregion
    }
}
