using System.Web.UI;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.CommonEntity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Abstraction.Organization;
using Dorlevel.HR.Entity.Organization.Signal;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Business;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee.Personnel;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Organization;

namespace Dorlevel.HR.OrganizationManagement.Models
{
    public class MoveNodeModel : IModel
    {
        /// <summary>
        /// Left unset, this stays 0, indistinguishable from an explicit zero code.
        /// </summary>
        public virtual int ScenarioCode { get; set; }

        public virtual OrganizationDetailEntity Dragged { get; set; }

        /// <summary>
        /// Paired with the organization-detail selection type; MoveActiveNodeModel uses
        /// "_SecondManagerInActive" for its position-history counterpart.
        /// </summary>
        [NLookup("_SecondManager")]
        public virtual OrganizationDetailToSelectEntity Dropped { get; set; }
    }
}
