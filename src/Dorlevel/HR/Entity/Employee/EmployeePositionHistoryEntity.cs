using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Unlike the photo and earned-leave entities, Code here is its own property and is not tied to
    /// EmployeeId.
    /// </summary>
    public class EmployeePositionMailEntity : IdCodeNameEntity
    {
        [HRDisplayName(LangEmployee.EmployeeCode)]
        [SkipValidation]
        public override int Code { get; set; }

        /// <summary>
        /// Empty while Code is not assigned. Otherwise it gives Name, Surname, WorkMail and
        /// PositionName with one space between each, and a null part leaves a double space.
        /// </summary>
        [HRDisplayName(LangEmployee.NameAndSurname)]
        public override string Description
        {
            get
            {
                return !Code.NotAssigned()
                    ? string.Format("{0} {1} {2} {3}", Name, Surname, WorkMail, PositionName)
                    : string.Empty;
            }
        }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EmailAddress)]
        public virtual string WorkMail { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.PositionName)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        public override string Name { get; set; }
    }

    public class NEnumTrialPeriodType : NEnumStringType<TrialPeriodTypeEnum> { }

    public class NEnumContractType : NEnumStringType<ContractTypeEnum> { }

    public class PositionHistoryDisplayEntity : NEntity
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangEmployee.StartDate)]
        public virtual DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }

        public virtual int? EntityId { get; set; }

        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// EID is Id as text. BeginDate is always present, while EndDate may be null.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
