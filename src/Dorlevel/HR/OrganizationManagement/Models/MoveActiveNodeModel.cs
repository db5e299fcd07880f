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
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.OrganizationManagement.Models
{
    public class MoveActiveNodeModel : IModel
    {
        /// <summary>
        /// Defaults to 0 when not supplied, so a zero code cannot be told apart from an absent one.
        /// </summary>
        public virtual int ScenarioCode { get; set; }

        public virtual PositionHistoryEntity Dragged { get; set; }

        /// <summary>
        /// The lookup name differs from MoveNodeModel's "_SecondManager"; keep
        /// "_SecondManagerInActive" paired with the position-history selection type.
        /// </summary>
        [NLookup("_SecondManagerInActive")]
        public virtual PositionHistoryToSelectEntity Dropped { get; set; }
    }
}
