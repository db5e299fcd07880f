using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Exceptions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Exam entry of an employee. The exam is held twice: as the required ExamCode string and as
    /// the Exam lookup object. The two are separate properties.
    /// </summary>
    public class EmployeeExamEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// A new instance starts with an empty Exam object, so reading its members on a fresh
        /// entity does not throw. Employee gets no such default and starts null.
        /// </summary>
        public EmployeeExamEntity()
        {
            Exam = new ExamDefinitionEntity();
        }
        public virtual int ExamID { get; set; }

        [HRDisplayName(LangEducation.Employee)]
        [SkipValidation()]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEducation.Employee)]
        public virtual int? EmployeeCode { get; set; }
        public virtual int? RealEducationId { get; set; }
        [NRequired()]
        [NStringLength(15)]
        [HRDisplayName(LangEmployee.ExamCode)]
        public virtual string ExamCode { get; set; }

        [HRDisplayName(LangEmployee.ExamCode)]
        [SkipValidation()]
        [NLookup("_Exam")]
        public virtual ExamDefinitionEntity Exam { get; set; }

        [HRDisplayName(LangEmployee.ExamDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? ExamDate { get; set; }

        [HRDisplayName(LangEmployee.Score)]
        public virtual int? Score { get; set; }

        [HRDisplayName(LangEducation.Selected)]
        public virtual int selected{ get; set; }

        public override string EID
        {
            get
            {
                // ExamID is a non-nullable int, so an unsaved entity yields "0" here.
                return this.ExamID.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

    }
}
