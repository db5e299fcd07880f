using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums
{
    /// <summary>
    /// Numbers are explicit, so renumbering changes which member any stored or passed integer maps
    /// to.
    /// </summary>
    public enum VoucherTypeEnum
    {
        /// <summary>
        /// Enum default value, and the only member without a display name.
        /// </summary>
        Any = 0,
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_AbsenceVoucherForm)]
        AbsenteeForm = 1,
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_DistructionForm)]
        DebitForm = 2,
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_EducationVoucherForm)]
        EducationForm = 3,
        [HRDisplayName(LangEmployee.Employee_Entity_Enum_Lbl_EmployeeVoucherForm)]
        EmployeeForm = 4,
        [HRDisplayName(LangEmployee.Employee_Entity_PayrollDesigner)]
        PayrollDesign = 5,
        [HRDisplayName(LangRecruit.Recruit_Entity_Enum_PERREQReason)]
        PerRequestReasons = 6,
    }
}
