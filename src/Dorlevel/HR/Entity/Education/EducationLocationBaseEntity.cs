using System;

//File:    EducationLocationBaseEntity.cs
//Date:     23.11.2012 13:37:20
//Comment:  Base entity N  locations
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
    /// This class mapped in to '_EducationLocationBase' table.
    /// </summary>
    /// <remarks>
    /// NOTE! Any change in base tables or class will be lost if re-generate.
    /// If you need to change persistence information, be sure to edit the case specific _*.hbm.xml file.
    /// But any change you should add, update or remove you should edit only the modified part in the base _*.hbm.xml file.
    /// </remarks>
    public class EducationLocationBaseEntity : NEntity
    {
        /// <summary>
        /// A new instance defaults the currency enum to TL. LocationCurrencyTypeId is not set here
        /// and stays null until it is assigned.
        /// </summary>
        public EducationLocationBaseEntity()
        {
            LocationCurrencyTypeEnum = CurrencyTypeEnum.TL;
        }

        #region Instance properties

        #region EducationCode

        [HRDisplayName(LangEducation.EducationCode_cpt)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        #endregion

        #region EducationLocationId

        /// <summary>
        /// Location
        /// </summary>
        private int _educationLocationId;
        /// <summary>
        /// This value also serves as the key, because EID returns it as text.
        /// </summary>
        public virtual int EducationLocationId
        {
            get { return _educationLocationId; }
            set
            {
                this._educationLocationId = value;
            }
        }

        #endregion

        #region LocationCode

        [NStringLength(8)]
        public virtual string LocationCode { get; set; }

        #endregion

        #region Location

        /// <summary>
        /// This reference is excluded from validation and resolved through the _Location lookup.
        /// LocationCode is a separate field and is not filled from it here.
        /// </summary>
        [SkipValidation]
        [NLookup("_Location")]
        [HRDisplayName(LangEmployee.DefinitionSysLocation_cpt)]
        public virtual LocationEntity Location { get; set; }

        #endregion

        #region Definition

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.LocDefinition_cpt)]
        public virtual string Definition { get; set; }

        #endregion

        #region LocationCostUnit

        [HRDisplayName(LangEducation.EducationCostType_cpt)]
        [SkipValidationAttribute]
        public virtual EducationCostUnitEnum? LocationCostUnit { get; set; }

        #endregion

        #region LocationCurrencyTypeEnum

        /// <summary>
        /// Currency is kept both as this enum and as the byte id below. Neither one is updated from
        /// the other in this class.
        /// </summary>
        public virtual CurrencyTypeEnum? LocationCurrencyTypeEnum { get; set; }

        #endregion

        #region LocationCurrencyTypeId

        public virtual byte? LocationCurrencyTypeId { get; set; }

        #endregion

        #region Cost

        [HRDisplayName(LangEducation.PlannedEducationCost_cpt)]
        public virtual Nullable<double> Cost { get; set; }

        #endregion

        #endregion

        #region Additional instance members

        /// <summary>
        /// Identity comes from EducationLocationId, not EducationCode. Several rows can share one
        /// education code and are told apart by their location id.
        /// </summary>
        public override string EID
        {
            get { return this.EducationLocationId.ToString(); }
        }
       
        #endregion
    }
}
