using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Education;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    public class ExamRepository : IExamRepository
    {
        /// <summary>
        /// Exam definitions take a string key.
        /// </summary>
        public ExamDefinitionEntity GetExamDefinitionById(string id)
        {
            return BaseDAO.Get<ExamDefinitionEntity>(id);
        }

        /// <summary>
        /// Loads every definition with no filter or paging.
        /// </summary>
        public IList<ExamDefinitionEntity> GetExamDefinitionList()
        {
            return BaseDAO.GetAll<ExamDefinitionEntity>();
        }
    }
}
