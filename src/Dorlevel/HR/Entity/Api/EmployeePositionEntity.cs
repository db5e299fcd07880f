using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Carries only an employee id and its position; EID is the employee id, so each employee maps
    /// to one identity.
    /// </summary>
    public class EmployeePositionEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee._Position)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        #region [ NEntity ]
        public override string EID { get { return EmployeeId.ToString(); } }
        #endregion
    }
}
