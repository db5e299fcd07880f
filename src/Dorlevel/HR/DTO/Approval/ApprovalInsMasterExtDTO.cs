using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Onay/Red işlemlerinde kullanılan lookupta alanları gösterilmek için kullanılan DTO
    /// </summary>
    public class ApprovalInsMasterExtDTO : ApprovalInsMasterDTO
    {
        /// <summary>
        /// Display-only texts added on top of the master. None of them is marked NRequired. Steps
        /// is inherited and may still be null.
        /// </summary>
        [HRDisplayName(LangHRCommon._DinamikDil_5_ProcessTypeName_OnaySur)]
        public virtual string ProcessTypeName { get; set; }
        [HRDisplayName(LangHRCommon._Common_2_EmployeeName_CalisanAdi)]
        public virtual string ProcessEmpNameSurname { get; set; }
        [HRDisplayName(LangCommon._Common_70_Status_Durum)]
        public virtual string StatusDescription { get; set; }
    }
}
