using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Education;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    public interface IExamRepository : IBaseRepository
    {
        /// <summary>
        /// Exam definitions are keyed by a string id, not an int.
        /// </summary>
        ExamDefinitionEntity GetExamDefinitionById(string id);
        IList<ExamDefinitionEntity> GetExamDefinitionList();
    }
}
