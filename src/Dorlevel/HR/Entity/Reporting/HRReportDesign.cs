/*
 * Persisted report design, exposed as a code/name entity whose Code is the numeric Id. Description
 * is an alias for Name, so the two always read the same. The stamp and entity-id members follow
 * the same pattern as the custom report entity, but the module and program numbers here are
 * nullable.
 */
using System;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.Entity.Common;
using DisplayType = Dorlevel.Framework.Entity.DisplayType;

namespace Dorlevel.HR.Entity.Reporting
{
    public class HRReportDesign : CodeNameEntity, IHaveStamp, IReportDesign, IHaveEntityId
    {
        /// <summary>
        /// Design code of the test report (TestReport, TestRID) that 039's report test page prints
        /// </summary>
        public const int Test = 233;

        /// <summary>
        /// Design code of the employee number report (EmployeeNumberOfReport): 034 EmployeeReportController loads the same default input as 232
        /// </summary>
        public const int TestReport = 232;

        public virtual long Id { get; set; }

        public override string Code
        {
            get
            {
                // Unlike EID, this does not treat 0 specially: Id 0 gives Code "0" while EID gives
                // null.
                return Id.ToString();
            }
        }

        public override DisplayType DisplayType => DisplayType.TableCodeName;

        [HRDisplayName(LangHRCommon.Name)]
        [NRequired]
        public override string Name { get; set; }

        [NRequired]
        public virtual Dorlevel.Reporting.Engine.Entity.Common.ReportMetadata ReportMetadata { get; set; }
        /// <summary>
        /// Setting Description overwrites Name. For example, assigning "Payroll" to Description
        /// makes Name "Payroll" too.
        /// </summary>
        public override string Description { get { return Name; } set { Name = value; } }
        [HRDisplayName(LangHRCommon.Note)]
        public string ReportDescription { get; set; }
        public virtual string Source { get; set; }
        public virtual ReportingTypeEnum ReportType { get; set; }
        public virtual int? ModuleNo { get; set; }
        public virtual int? ProgramNo { get; set; }
        public virtual bool? IsStandartReport { get; set; }
        public bool? AllowEdit { get; set; }

        /// <summary>
        /// Gets the ID as a string, or null if no ID is specified.
        /// </summary>
        public override string EID
        {
            get
            {
                // An Id of 0 is treated as unsaved, so the entity has no identifier yet.
                if (this.Id != 0) return this.Id.ToString();
                else return null;
            }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region IHaveEntityId
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        public string DesignCode { get; set; }
    }
}
