using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Minimal employee record with id, code, name and active flag. Code is an alias of EmployeeId.
    /// </summary>
    public class EmployeeNameSurnameActiveEntity : IdCodeNameEntity, IHaveEntityId
    {
        [SkipValidation]
        [HRDisplayName(LangEmployee.EMPLOYEE_ID)]
        public override int Code
        {
            get { return EmployeeId; }
            set { EmployeeId = value; }
        }

        [HRDisplayName(LangEmployee.NAME__SURNAME)]
        public override string Description
        {
            get
            {
                if (Code.NotAssigned()) return string.Empty;
                // The placeholders are reordered so the code comes first, giving "[E17] Ann Lee".
                return string.Format("[{2}] {0} {1}", Name, Surname, EmployeeCode);
            }
        }

        /// <summary>
        /// This is a stored value, not computed from Name and Surname. Nothing in this class fills
        /// it.
        /// </summary>
        public virtual string NameSurname { get; set; }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.NAME)]
        [HRCustomStringLength(50, 21)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.SURNAME)]
        [HRCustomStringLength(50, 21)]
        public virtual string Surname { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.EMPLOYEE_ID)]
        [HRCustomStringLength(35, 17)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.ACTIVE)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// EID is EmployeeId as text, so 42 gives "42".
        /// </summary>
        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
