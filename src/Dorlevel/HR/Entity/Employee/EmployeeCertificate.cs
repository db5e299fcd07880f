using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// One certificate held by an employee. EID comes from CertificateTraId, and the certificate is
    /// given both by the Certificate lookup object and by CertificateCode.
    /// </summary>
    public class EmployeeCertificateEntity : NEntity, IHaveStamp
    {
        #region Properties

        #region CertificateTraId

        public virtual int CertificateTraId { get; set; }

        #endregion CertificateTraId

        #region EmployeeId

        public virtual Nullable<int> EmployeeId { get; set; }

        #endregion EmployeeId

        #region CertificateCode

        /// <summary>
        /// A value of 9999 makes CertificateRealName use CertificateOthersName instead of
        /// Certificate.Name.
        /// </summary>
        public virtual Nullable<int> CertificateCode { get; set; }
        #endregion CertificateCode

        #region Certificate

        /// <summary>
        /// CertificateRealName reads Certificate.Name for every code other than 9999, so
        /// Certificate must be set whenever that property is read.
        /// </summary>
        [NLookup("_Certificate")]
        [NRequired]
        [HRDisplayName(LangEmployee.CERTIFICATE)]
        public virtual CertificateEntity Certificate { get; set; }

        #endregion Certificate

        #region BeginDate

        /// <summary>
        /// Nullable type, so an unset date is null. The required rule comes only from NRequired.
        /// </summary>
        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BEGIN_DATE)]
        public virtual Nullable<DateTime> BeginDate { get; set; }

        #endregion BeginDate

        #region EndDate

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.END_DATE)]
        public virtual Nullable<DateTime> EndDate { get; set; }

        #endregion EndDate

        #region Duration

        [HRDisplayName(LangEmployee.DURATION)]
        public virtual Nullable<int> Duration { get; set; }

        #endregion Duration

        #region DurationType

        /// <summary>
        /// Read together with Duration. Neither value is computed from BeginDate or EndDate here.
        /// </summary>
        [HRDisplayName(LangEmployee.DURATION_TYPE2)]
        public virtual Nullable<DurationTypeInfiniteEnum> DurationType { get; set; }

        #endregion DurationType

        #region Association

        /// <summary>
        /// Dernegin kurum adini tutar
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.ASSOCIATION)]
        public virtual string Association { get; set; }

        #endregion Association

        #region GraduationGrade

        [HRDisplayName(LangEmployee.GRADUATION_GRADE)]
        public virtual Nullable<int> GraduationGrade { get; set; }

        #endregion GraduationGrade

        #region CertificateNum

        /// <summary>
        /// Sertifikanın verildiği matbuada bulunan sıra numarasını tutar
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.CERTIFICATE_NUM)]
        public virtual string CertificateNum { get; set; }

        #endregion CertificateNum

        #region Active

        /// <summary>
        /// Ilgili dernek bilgisinin aktif olup olmadiginin tutuldugu alandir.
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_ASSOCIATION_ACTIVE)]
        public virtual Nullable<YesNoEnum> Active { get; set; }
        #endregion Active

        #region ActiveDisplay

        /// <summary>
        /// Dernek pasif ise nedenini yazar
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_ASSOCIATION_ACTIVE)]
        public virtual string ActiveDisplay
        {
            get
            {
                // Text is produced from Active through the resource translator on every read.
                // Nothing is stored for it.
                return NLanguageResource.Translate(Active);
            }
        }

        #endregion ActiveDisplay

        #region LastActiveId

        public virtual Nullable<int> LastActiveId { get; set; }

        #endregion LastActiveId

        #region EduRealId

        /// <summary>
        /// Egitim modulunden geliyorsa egitim katilim numarasini bulundurur
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_CERTIFICATE_EDU_REAL_ID)]
        public virtual Nullable<int> EduRealId { get; set; }

        #endregion EduRealId

        #region ExamRealId

        /// <summary>
        /// Eger onkosulun sonucunda gelen basari varsa 
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE_CERTIFICATE_EXAM_REAL_ID)]
        public virtual Nullable<int> ExamRealId { get; set; }

        #endregion ExamRealId

        #region CertificateOthersName

        /// <summary>
        /// Sertifika baska sekilde kaydedilmezse textbox i uzrlatmaya yarar
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.CERTIFICATE_OTHERS_NAME)]
        public virtual string CertificateOthersName { get; set; }

        #endregion CertificateOthersName

        #region CertificateRealName

        [HRDisplayName(LangEmployee.CERTIFICATE)]
        public virtual string CertificateRealName
        {
            get
            {
                // A null CertificateCode never equals 9999, so it falls through to
                // Certificate.Name. Only 9999 returns the free-text CertificateOthersName, which
                // may itself be null.
                if (CertificateCode == 9999 && CertificateCode != null)
                {
                    return CertificateOthersName;
                }
                
                return Certificate.Name;
            }
        }

        #endregion CertificateRealName

        #region EntityId

        public override string EID
        {
            get
            {
                // A default CertificateTraId of 0 gives the id "0".
                return CertificateTraId.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp
        #endregion Properties
    }
}
