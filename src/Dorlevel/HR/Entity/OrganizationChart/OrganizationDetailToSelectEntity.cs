#region Using Directives
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.CalendarReport;
#endregion

namespace Dorlevel.HR.Entity.OrganizationChart
{
    [Serializable]
    public class OrganizationDetailToSelectEntity : IdCodeNameEntity
    {
        public virtual long Id { get; set; }
        public override int Code { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 until set, even while EmployeeSelect is null.
        /// </summary>
        public virtual int EmployeeSelectId { get; set; }


        public override string Description { get; set; }
        [NLookup("_EmployeeForAll")]
        [HRDisplayName(LangEmployee.Employee)]
        [SkipValidation]
        public virtual EmployeeAllEntity EmployeeSelect { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual DateTime? BeginDateSelect { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDateSelect { get; set; }

        [NStringLength(8)]
        public override string Name { get; set; }
        /// <summary>
        /// EID is built from Code, not from the long Id, so rows sharing a Code share an EID; Code
        /// 15 gives "15".
        /// </summary>
        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }
        [NLookup("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionEntity PositionSelect { get; set; }


        /// <summary>
        /// Capped at 8 characters, whereas OrganizationDetailNodeInfo allows 35 for PositionCode.
        /// </summary>
        [NStringLength(8)]
        public virtual string PositionSelectCode { get; set; }
    }
}
