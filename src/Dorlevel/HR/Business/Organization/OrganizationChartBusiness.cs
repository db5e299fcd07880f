/*
 * Checks whether one organization-chart node is a manager anywhere above another. It does this by
 * walking the ManagerId chain upward, loading each manager from the database.
 */
using System.Web;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Common;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.DataAccess.Organization;

namespace Dorlevel.HR.Business.Organization
{
    public class OrganizationChartBusiness : HrBaseBusiness
    {
        /// <summary>
        /// True as soon as a manager id equals draggedMasterId. False at a node whose ManagerId is
        /// 0 or null. A null draggedMasterId also matches a null ManagerId and returns true.
        /// </summary>
        public bool findInLine(int? draggedMasterId, OrganizationMasterEntity master)
        {
            if (master.ManagerId == draggedMasterId)
            {
                return true;
            }
            if (master.ManagerId == 0 || master.ManagerId == null)
            {
                return false;
            }
            // Each level above costs one database read; a chain of four managers means four reads.
            master = BaseDAO.Get<OrganizationMasterEntity>(master.ManagerId);
            return findInLine(draggedMasterId, master);
        }
    }
}
