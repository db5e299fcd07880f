namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    using System;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Çalışana Kısıt Tanımlama Entity sınıfı
    /// </summary>
    public class EmployeeConstraintSectionEntity : NEntity, IHaveStamp
    {
        #region Proporties

        /// <summary>
        /// Çalışana Kısıt Tanımlama Id özelliği
        /// </summary>
        public virtual int ConstraintSectionId { get; set; }

        /// <summary>
        /// Kısıt Kodu özelliği
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConstraintCode)]
        public virtual string ConstraintCode { get; set; }

        /// <summary>
        /// Kısıt Kodu özelliği (Lookup)
        /// </summary>
        [SkipValidation]
        [NLookup("_ConstraintDefinition")]
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConstraintCode)]
        public virtual ConstraintDefinitionEntity Constraint { get; set; }

        /// <summary>
        /// Ana Bölge Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_RegionCode)]
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Alt Bölge Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_SubRegion)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Bölüm Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Section)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Departman Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Department)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Birim Kodu özelliği
        /// </summary>
        [HRDisplayName(LangHRCommon.FieldName_Unit)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Pozisyon Kodu özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Position)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Şartlı çalışma özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConditionalWorking)]
        public virtual string ConditionalWorking { get; set; }

        /// <summary>
        /// Kısıt Tanımı özelliği
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.FieldName_ConstraintDefinition)]
        public virtual string ConstraintDefinition { get; set; }

        /// <summary>
        /// Ana Bölge Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_RegionCodeName)]
        public virtual string MainRegionName { get; set; }

        /// <summary>
        /// Alt Bölge Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_SubRegionName)]
        public virtual string SubRegionName { get; set; }

        /// <summary>
        /// Bölüm Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Section)]
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Departman Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Department)]
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Birim Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_UnitName)]
        public virtual string UnitName { get; set; }

        /// <summary>
        /// Pozisyon Adı özelliği
        /// </summary>
        [HRDisplayName(LangEmployee.FieldName_Position)]
        public virtual string PositionName { get; set; }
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
            // The id comes only from ConstraintSectionId. The constraint code and the region,
            // section, department, unit and position codes are not part of it. Before an id is
            // assigned, the int default of 0 gives "0", so every unassigned instance shares the
            // EID "0". Once a row has an id, for example 42, the EID is "42". The result is never
            // null, because int.ToString always returns a string.
            get { return this.ConstraintSectionId.ToString(); }
        }

        #endregion Interface Implementations
    }
}
