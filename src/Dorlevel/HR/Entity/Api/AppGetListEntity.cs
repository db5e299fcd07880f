using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Api
{
    public class ApiApprovalInsListEntity : NEntity
    {
        public virtual int AppInsMasterId { get; set; }
        public virtual int AppInsStepId { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual int EntityId { get; set; }
        public virtual string EmpNameSurname { get; set; }
        public virtual int ProcessTypeId { get; set; }
        public virtual string ProcessTypeCode { get; set; }
        public virtual string ProcessTypeName { get; set; }
        public virtual int ProcessObjectId { get; set; }
        public virtual int ProcessEmployeeId { get; set; }
        public virtual string ProcessEmpNameSurname { get; set; }
        public virtual string Description { get; set; }
        public virtual int StepStatus { get; set; }

        #region [ NEntity ]
        /// <summary>
        /// EID joins master and step ids with an underscore, so master 12 and step 3 give "12_3"
        /// and each step of one master gets its own identity.
        /// </summary>
        public override string EID { get { return AppInsMasterId.ToString() + "_" + AppInsStepId.ToString(); } }
        #endregion

        /// <summary>
        /// The creation date is kept as text, so any ordering on it compares strings, not dates.
        /// </summary>
        public virtual string StepCreationDate { get; set; }
    }
}
