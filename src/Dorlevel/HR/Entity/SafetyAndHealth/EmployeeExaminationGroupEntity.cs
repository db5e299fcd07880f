namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Çalışana Sağlık Muayenesi Ekleme Entity sınıfı
    /// </summary>
    public class EmployeeExaminationGroupEntity : NEntity, IHaveStamp
    {
        #region Proporties
        /// <summary>
        /// Muayane Id özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ExaminationCode)]
        public virtual int ExaminationId { get; set; }

        /// <summary>
        /// Muayane Tanımı özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ExaminationCode)]
        public virtual string ExaminationDefinition { get; set; }

        /// <summary>
        /// Muayene Tarihi özelliği
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangSafetyAndHealth.FieldName_LastExaminationDate)]
        public virtual DateTime ExaminationDate { get; set; }

        /// <summary>
        /// Bölüm Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Section)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Bölüm özelliği (Lookup)
        /// </summary>
        [SkipValidation]
        [NLookup("_OrganizationalSection_HR")]
        [HRDisplayName(LangEmployee.FieldName_Section)]
        public virtual OrganizationalSectionEntity Section { get; set; }

        /// <summary>
        /// Bölüm Tanımı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Section)]
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Departman Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Department)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Departman özelliği (Lookup)
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.FieldName_Department)]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }

        /// <summary>
        /// Departman Özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Department)]
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Çalışana sağlık muayenesi ekleme Id özelliği
        /// </summary>
        public virtual int GroupExaminationId { get; set; }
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
            // The id is built from ExaminationId alone. GroupExaminationId, ExaminationDate,
            // SectionCode and DepartmentCode do not contribute. Two rows with ExaminationId 7 in
            // different groups, sections or departments therefore both report the EID "7". An
            // instance whose ExaminationId has not been set reports "0". The value is never null.
            get { return this.ExaminationId.ToString(); }
        }

        #endregion Interface Implementations
    }
}
