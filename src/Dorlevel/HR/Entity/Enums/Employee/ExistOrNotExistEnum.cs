using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Stored as a one-letter string through NDBValueAttribute, not as the numeric member value.
    /// </summary>
    public enum ExistOrNotExistEnum
    {
        [NDBValueAttribute("V"), HRDisplayName(LangEmployee.EmployeeStatusExist)]
        Exist = 86,

        [NDBValueAttribute("Y"), HRDisplayName(LangEmployee.EmployeeStatusNotExist)]
        Absent = 89
    }
}
