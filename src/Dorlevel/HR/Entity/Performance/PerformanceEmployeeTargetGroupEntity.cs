/*
 * Records an employee's assignment to a target group. It holds the interim employee and the target
 * setter as integer codes, a flag for whether target setting is complete, a score, a question
 * count and a nullable weight. The target group is held both as a lookup reference and as a
 * nullable code. EID turns the integer key into text, and the IHaveStamp members keep the insert
 * and update stamps.
 */
using System;
using Dorlevel.HR.Entity.Enums.Personnel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceEmployeeTargetGroupEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeTargetGroupId { get; set; }

        public virtual int InterimEmployeeCode { get; set; }

        public virtual int TargetSetterEmployeeCode { get; set; }

        public virtual Framework.Entity.Common.YesNoEnum IsTargetSetCompleted { get; set; }

        [HRDisplayName(Resource.LangPerformance.Score)]
        public virtual int Score { get; set; }

        [HRDisplayName(Resource.LangPerformance.NumberOfQuestion)]
        public virtual int NumberOfQuestion { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangPerformance.TargetGroupCode)]
        [NLookup("_TargetGroup")]
        public virtual PerformanceTargetGroupEntity TargetGroup { get; set; }
        /// <summary>
        /// Setting TargetGroup leaves this code unchanged, and setting the code leaves TargetGroup
        /// unchanged; the class keeps no link between them.
        /// </summary>
        public virtual int? TargetGroupCode { get; set; }


        [HRDisplayName(Resource.LangPerformance.Weight)]
        public virtual double? Weight { get; set; }

        #region IHaveStamp Members

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        public override string EID
        {
            // A default key of 0 is returned as "0".
            get { return EmployeeTargetGroupId.ToString(); }
        }
    }
}
