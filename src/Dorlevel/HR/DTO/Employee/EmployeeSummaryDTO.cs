/*
 * Gives a short summary of an employee, adding surname, employee code, image and an active flag to
 * the code-and-name base. Two read-only properties build text: ActiveType turns the flag into a
 * translated label, and Description joins name and surname.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    [HRDisplayName(Dorlevel.HR.Resource.LangEmployee.Employee)]
    public class EmployeeSummaryDTO : CodeNameDTO, IHRDTO
    {
        public override int Code { get; set; }

        [NStringLength(50)]
        [HRDisplayName(Resource.LangEmployee.EmployeeName)]
        public override string Name { get; set; }

        [NStringLength(50)]
        [HRDisplayName(Resource.LangEmployee.EmployeeSurname)]
        public virtual string Surname { get; set; }

        [HRDisplayName(Resource.LangEmployee.EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(Resource.LangEmployee.EmployeeActiveOrPassive)]
        public virtual string Active { get; set; }

        public virtual string Image { get; set; }

        [HRDisplayName(Resource.LangEmployee.EmployeeActiveOrPassive)]
        [EnumFilterDescriptor("Active")]
        public virtual string ActiveType
        {
            get
            {
                // Only the exact uppercase codes E and H give a label. The comparison is
                // case-sensitive, so a lowercase e falls through to the empty result.
                if (Active == "E")
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.EmployeeActiveOrPassive);
                }
                else if (Active == "H")
                {
                    return NLanguageResource.Translate(Resource.LangEmployee.EmployeePassiveStatus);
                }
                else if (string.IsNullOrEmpty(Active))
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }

        public override string Description
        {
            get
            {
                // Adding a char to a string concatenates, and a null part becomes empty. Name X
                // with a null Surname therefore gives "X " with a trailing space.
                return Name + ' ' + Surname;
            }
        }
    }   
}
