using System;

//File:    EducationMaterialBaseEntity.cs
//Date:     22.11.2012 16:20:25
//Comment:  Base entity N  materials
using NHibernate.Mapping.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Validation;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.MasterEntity;



namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// This class mapped in to '_EducationMaterialBase' table.
    /// </summary>
    /// <remarks>
    /// NOTE! Any change in base tables or class will be lost if re-generate.
    /// If you need to change persistence information, be sure to edit the case specific _*.hbm.xml file.
    /// But any change you should add, update or remove you should edit only the modified part in the base _*.hbm.xml file.
    /// </remarks>
    public class EducationMaterialBaseEntity : NEntity
    {
        /// <summary>
        /// A new instance defaults the currency enum to TL. MaterialCurrencyTypeId is not set here
        /// and stays null until it is assigned.
        /// </summary>
        public EducationMaterialBaseEntity()
        {
            MaterialCurrencyTypeEnum = CurrencyTypeEnum.TL;
        }

        #region Instance properties

        #region EducationCode

        [HRDisplayName(LangEducation.EducationCode_cpt)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        #endregion

        #region EducationMaterialId

        /// <summary>
        /// Malzeme
        /// </summary>
        [HRDisplayName(LangEducation.EducationMaterial_cpt)]
        public virtual int EducationMaterialId { get; set; }

        #endregion

        #region MaterialCode

        [NStringLength(8)]
        public virtual string MaterialCode { get; set; }

        #endregion

        #region Material

        /// <summary>
        /// This reference is resolved through the _Material lookup and is marked required.
        /// MaterialCode is stored separately and is not filled from it here.
        /// </summary>
        [HRDisplayName(LangEducation.EducationMaterial_cpt)]
        [SkipValidation]
        [NLookupAttribute("_Material")]
        [NRequired]
        public virtual MaterialEntity Material { get; set; }

        #endregion

        #region Definition

        [HRDisplayName(LangEmployee.LocDefinition_cpt)]
        [NStringLength(100)]
        public virtual string Definition { get; set; }

        #endregion

        #region Quantity

        /// <summary>
        /// This is nullable, so a missing quantity stays null rather than zero. Cost behaves the
        /// same way.
        /// </summary>
        [HRDisplayName(LangEducation.EducationMaterialAmount_cpt)]
        public virtual Nullable<double> Quantity { get; set; }

        #endregion

        #region MaterialCostUnit

        [HRDisplayName(LangEducation.EducationCostType_cpt)]
        [SkipValidation]
        public virtual EducationCostUnitEnum? MaterialCostUnit { get; set; }

        #endregion

        #region MaterialCurrencyTypeEnum

        /// <summary>
        /// Currency is held both as this enum and as the byte id below. This class does not sync
        /// the two.
        /// </summary>
        public virtual CurrencyTypeEnum? MaterialCurrencyTypeEnum { get; set; }

        #endregion

        #region MaterialCurrencyTypeId

        public virtual byte? MaterialCurrencyTypeId { get; set; }

        #endregion

        #region Cost

        [HRDisplayName(LangEducation.PlannedEducationCost_cpt)]
        public virtual Nullable<double> Cost { get; set; }

        #endregion

        #endregion

        #region Additional instance members

        /// <summary>
        /// Identity comes from EducationMaterialId, so rows for one education code are told apart
        /// by their material id.
        /// </summary>
        public override string EID
        {
            get { return this.EducationMaterialId.ToString(); }
        }
       
        #endregion
    }
}
