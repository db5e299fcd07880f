using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// One row of the approval list. AppInsStepId separates rows when several people can act on the
    /// same master.
    /// </summary>
    public class ApprovalInsListDTO : IHRDTO
    {

        /// <summary>
        /// Onay insert master ID
        /// </summary>
        public virtual int AppInsMasterId { get; set; }

        /// <summary>
        /// Onay insert step ID
        /// Başkalarının da yetkisi olması durumunda (B2E vb.) ilgili hangi kişi
        /// listede aktiv ise görülen liste denetim panalindeki onay liste örneğinde buna gerek duyulduğundan dolayı yazılmıştır.
        /// </summary>
        public virtual int AppInsStepId { get; set; }

        /// <summary>
        /// EmployeeId is a separate field from ProcessEmployeeId below. EmpNameSurname and
        /// ProcessEmpNameSurname share the same label.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._Employee_170_Surname_NameSurname)]
        public virtual string EmpNameSurname { get; set; }

        public virtual int ProcessTypeId { get; set; }
        public virtual string ProcessTypeCode { get; set; }

        [HRDisplayName(LangHRCommon._DinamikDil_5_ProcessTypeName_OnaySur)]
        public virtual string ProcessTypeName { get; set; }

        /// <summary>
        /// Örneğin izin işlem kaydı - Absence tablosunun Id si
        /// </summary>
        public virtual int ProcessObjectId { get; set; }

        /// <summary>
        /// ProcessObject kaydını giren kişi. Örneğin izin isteğini giren kişi - Employee tablosunun Id si
        /// </summary>
        public virtual int ProcessEmployeeId { get; set; }
        [HRDisplayName(LangEmployee._Employee_170_Surname_NameSurname)]
        public virtual string ProcessEmpNameSurname { get; set; }

        [HRDisplayName(LangCommon._Common_4403_Description_Aciklama)]
        public virtual string Description { get; set; }

        /// <summary>
        /// Information uses the same label as Description, so both columns carry the same heading.
        /// </summary>
        [HRDisplayName(LangCommon._Common_4403_Description_Aciklama)]
        public virtual string Information { get; set; }

        /// <summary>
        /// This is a string here, while ApprovalInsStepsDTO holds a DateTime. Sorting on it
        /// compares text, not dates.
        /// </summary>
        [HRDisplayName(LangHRCommon._Common_37_InsertDate_EklemeTarihi)]
        public virtual string StepCreationDate { get; set; }
    }
}
