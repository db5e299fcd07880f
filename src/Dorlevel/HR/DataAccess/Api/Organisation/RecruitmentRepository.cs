using Dorlevel.Common.Products;
using Dorlevel.Common.Products.Person;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Personnel.Recruitment;
using Dorlevel.HR.DTO.Request;
using Dorlevel.HR.Entity.Organisation;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using NHibernate.Criterion;
using NHibernate.DTO;
using System.Web.Mvc;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
    public class RecruitmentRepository : IRecruitmentRepository
    {
        /// <summary>
        /// Removes the request form, its dynamic rows and any dynamic-field record, then returns
        /// the employee id of the removed request.
        /// </summary>
        public int DeleteRecruitmentRequest(int id)
        {
            var request = BaseDAO.Get<PerRequestFormEntity>(id);
            BaseDAO.Delete(request);

            foreach (
                var requestDyn in
                    BaseDAO.GetByExpression<PerRequestFormDynEntity>(i => i.PerRequestId == id)
                )
            {
                BaseDAO.Delete(requestDyn);
            }


            // This record is looked up by the request id and may not exist, hence the null check.
            var requestDynField = BaseDAO.Get<PerRequestFormDynFields>(id);
            if (requestDynField != null)
            {
                BaseDAO.Delete(requestDynField);
            }
            // Read from the entity loaded before deletion.
            return request.EmployeeId;
        }
    }
}
