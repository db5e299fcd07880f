/*
 * Employee record in the shape of an id/code/name entity. The inherited integer Code is routed
 * onto EmployeeId. The read-only Description, NameSurname and EID texts are built from the stored
 * name, surname, code and id on every read.
 */
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeNameSurnameEntity : IdCodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Code has no storage of its own; reading or writing it goes to EmployeeId, so the two
        /// always hold the same number.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.Frm_Employee_EmployeeCode)]
        [SkipValidation]
        public override int Code { get => EmployeeId; set => EmployeeId = value; }

        [HRDisplayNameAttribute(LangEmployee.Frm_Employee_Summary)]
        public override string Description
        {
            // Gives "[EmployeeCode] Name Surname" only when Code.NotAssigned() is false, and an
            // empty string otherwise; the code placeholder is index 2 yet comes first, so code
            // "E01", name "Ada", surname "Lane" gives "[E01] Ada Lane".
            get
            {
                if (!Code.NotAssigned())
                    return string.Format("[{2}] {0} {1}", Name, Surname, EmployeeCode);
                return string.Empty;
            }
        }

        public virtual int EmployeeId { get; set; }

        [HRCustomStringLengthAttribute(50, 21)]
        [HRDisplayNameAttribute(LangEmployee.Frm_Cariler_Adi)]
        public override string Name { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Frm_Employee_Surname)]
        [HRCustomStringLengthAttribute(50, 21)]
        public virtual string Surname { get; set; }

        [HRCustomStringLengthAttribute(35, 17)]
        [HRDisplayNameAttribute(LangEmployee.Frm_Employee_EmployeeCode)]
        [NRequired]
        public virtual string EmployeeCode { get; set; }

        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }

        public virtual int EntityId { get; set; }

        /// <summary>
        /// Çalışan aktif mi (YesNoEnum değeri)
        /// </summary>
        public virtual int Active { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Frm_Employee_Summary)]
        public virtual string NameSurname
        {
            // Null parts format as empty text, so a missing name with surname "Lane" gives "
            // Lane".
            get { return string.Format("{0} {1}", Name, Surname); }
        }

        public virtual bool NoAutoEntityId { get; set; }
    }
}
