namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Tanı Entity sınıfı
    /// </summary>
    public class DiagnosisEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Tanı Kodu özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Diagnosis_DiagnosisCode)]
        [NRequired]
        [NStringLength(8)]
        public override string Code { get; set; }

        /// <summary>
        /// Tanı Adı özelliği
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangSafetyAndHealth.Diagnosis_Name)]
        public override string Name { get; set; }

        /// <summary>
        /// Açıklama özelliği
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee.FieldName_Remark)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// Genel mi özelliği
        /// </summary>
        [HRDisplayName(LangEducation.Field_AsGenel)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region Interface Implementations

        /// <summary>
        /// Entity Id özelliği
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Entity Id otomatik atanmasın mı özelliği
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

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

        #endregion Interface Implementations
    }
}
