namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Kısıt Tanımlama Entity sınıfı
    /// </summary>
    public class ConstraintDefinitionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Kısıt Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Code)]
        [NRequired]
        [NStringLength(8)]
        public override string Code { get; set; }

        /// <summary>
        /// Kısıt Açıklaması özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.Diagnosis_Name)]
        [NStringLength(100)]
        public override string Name { get; set; }

        /// <summary>
        /// Not özelliği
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

        /// <summary>
        /// NEntity sınıfının temel özelliklerinden olan EID evrensel id'yi implement eder
        /// </summary>
        public override string EID
        {
            // The universal id is the code itself, so it is at most 8 characters and is required
            // on save. Editing Code changes the record's identity, and a record whose Code is
            // still null has a null EID. Any two definitions with the same code resolve to the
            // same EID.
            get { return Code; }
        }
        #endregion Interface Implementations
    }
}
