/*
 * Fetches the exam evaluations whose ExamCode equals the given code in one call to
 * BaseDAO.GetByExpression.
 */
using Dorlevel.HR.Entity.Api.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using NHibernate;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Extensions;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    public class ExamEvaluationRepository : IExamEvaluationRepository
    {

        public IList<ExamEvaluationEntity> GetExamEvaluationListByExamCode(string examCode)
        {
            // Returns every evaluation with exactly this ExamCode in a single list, with no paging
            // and no explicit order.
            return BaseDAO.GetByExpression<ExamEvaluationEntity>(i => i.ExamCode == examCode);
        }

    }
}
