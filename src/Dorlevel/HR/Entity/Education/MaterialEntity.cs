using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    public class MaterialEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// New materials start with currency TL. CurrencyTypeId is not set here and stays null
        /// until assigned.
        /// </summary>
        public MaterialEntity()
        {
            CurrencyEnum = CurrencyTypeEnum.TL;
        }
        /// <summary>
        /// Required, unlike Code in the category entities.
        /// </summary>
        [HRDisplayName(LangEmployee.DefinedCode)]
        [NRequired]
        public override string Code { get; set; } //Kod

        [NStringLength(100)]
        [HRDisplayName(LangEducation.MaterialName)]
        public override string Name { get; set; } //Ad

        #region MaterialCategoryEntity
        /// <summary>
        /// Malzeme Kategorisi KodU
        /// </summary>
        [HRDisplayName(LangEducation.MaterialDescription)]
        public virtual string CategoryCode { get; set; }

        /// <summary>
        /// Malzeme Kategorisi Entity
        /// </summary>
        [NLookup("_MaterialCategory")]
        [SkipValidation]
        [HRDisplayName(LangEducation.MaterialCategory)]
        public virtual MaterialCategoryEntity MaterialCategory { get; set; }
        #endregion

        /// <summary>
        /// Not nullable, so a new material holds the enum's default member until set.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEducation.Position)]
        public virtual InternalExternalEnum InternalExternal { get; set; } //İç Dış

        /// <summary>
        /// Firm code stored apart from the Firm lookup. Nothing here keeps the two in step.
        /// </summary>
        [HRDisplayName(LangEducation.EducationFirm)]
        public virtual string FirmCode { get; set; } //Firma Kodu

        [HRDisplayName(LangEducation.EducationFirm)]
        [NLookup("_Firm")]
        [SkipValidation]
        public virtual FirmEntity Firm { get; set; } //Firmalar Entity'si

        /// <summary>
        /// Amount only, with no currency. CurrencyEnum, CurrencyTypeId and CostWithCurrency are
        /// each set separately.
        /// </summary>
        public virtual double? Cost { get; set; } //Malzeme Maliyeti

        /// <summary>
        /// Nullable unit the cost applies to; null means no unit is chosen.
        /// </summary>
        [HRDisplayName(LangEducation.Duration)]
        public virtual EducationCostUnitEnum? CostDuration { get; set; } //Ücret Multiplier

        /// <summary>
        /// Responsible employee id, held apart from the Employee lookup, which skips validation.
        /// </summary>
        public virtual int? EmployeeId { get; set; } //Çalışan Sorumlu EmployeeId

        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEducation.EducationEmployee)]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; } //Çalışan Sorumlu Entity'si

        /// <summary>
        /// Currency is held twice, as an enum and as a byte id. Only the enum gets a default in the
        /// constructor.
        /// </summary>
        public virtual CurrencyTypeEnum? CurrencyEnum { get; set; }
        public virtual byte? CurrencyTypeId { get; set; }

        /// <summary>
        /// Para birimi bilgisi ile beraber olan değeri tutar.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCost)]
        public virtual string CostWithCurrency { get; set; }

        /// <summary>
        /// Nullable Yes/No general-data flag.
        /// </summary>
        [HRDisplayName(LangEducation.EducationGeneralData)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
