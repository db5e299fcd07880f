using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Education;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    /// <summary>
    /// Read-only access to exam evaluations. The exam is identified by its string code, which is
    /// the same key type IExamRepository uses for exam definitions.
    /// </summary>
    public interface IExamEvaluationRepository : IBaseRepository
    {
        /// <summary>
        /// Gets exam evaluation records which are related with the exam.
        /// </summary>
        /// <param name="examCode">The exam code.</param>
        /// <returns>List of exam evalutation records.</returns>
        IList<ExamEvaluationEntity> GetExamEvaluationListByExamCode(string examCode);
    }
}
