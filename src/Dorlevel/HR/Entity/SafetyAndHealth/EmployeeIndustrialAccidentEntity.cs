namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// İş Kazası olan çalışan Entity sınıfı
    /// </summary>
    public class EmployeeIndustrialAccidentEntity : NEntity, IHaveStamp
    {
        #region Proporties

        /// <summary>
        /// Çalışan Id özelliği
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeName)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Çalışan Soyadı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeSurname)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Çalışan Cinsiyeti özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeGender)]
        public virtual string Gender { get; set; }

        /// <summary>
        /// Çalışan Doğum Tarihi özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_EmployeeBirthday)]
        [NDataType(DataType.Date)]
        public virtual DateTime BirthDate { get; set; }

        /// <summary>
        /// Kimlik Numarası özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_IdentityNumber)]
        public virtual string IdentityNumber { get; set; }

        /// <summary>
        /// Sosyal Güvenlik Numarası özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_SocialSecurityNumber)]
        public virtual string SocialSecurityNumber { get; set; }
        #endregion Proporties

        #region Interface Implementations

        /// <summary>
        /// Kaydı ekleyen kullanıcı
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt ekleme tarihi
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Kaydı güncelleyen kullanıcı
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Kayıt güncelleme tarihi
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Damga bilgileri otomatik atanmasın mı özelliği
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// NEntity sınıfının temel özelliklerinden olan EID evrensel id'yi implement eder
        /// </summary>
        public override string EID
        {
            // The id is the employee's id, not a per-accident id, so every accident row for
            // employee 15 reports the EID "15". Name, identity number and social security number
            // play no part in it. An unset EmployeeId gives "0", and the result is never null.
            get { return this.EmployeeId.ToString(); }
        }

        #endregion Interface Implementations
    }
}
