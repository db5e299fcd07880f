using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeEdExamEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Exam starts as an empty ExamDefinitionEntity, so a new instance has no null Exam until
        /// one is assigned.
        /// </summary>
        public EmployeeEdExamEntity()
        {
            Exam = new ExamDefinitionEntity();
        }

        public virtual int ExamID { get; set; } 

        public virtual int EmployeeId { get; set; }

        public virtual Nullable<int> RealEducationId { get; set; }

        [NRequired]
        [NStringLength(15)]
        [HRDisplayName(LangEmployee.ExamCode)]
        public virtual string ExamCode { get; set; }

        [NLookup]
        public virtual ExamDefinitionEntity Exam { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.ExamDate)]
        public virtual Nullable<DateTime> ExamDate { get; set; }

        public virtual Nullable<int> Score { get; set; }

        /// <summary>
        /// Identity comes from ExamID, not EmployeeId as in the communication and dynamic field
        /// entities. An unset ExamID gives "0".
        /// </summary>
        public override string EID
        {
            get { return ExamID.ToString(); }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
