using Dorlevel.Framework.Entity;
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;


namespace Dorlevel.HR.Entity.Education

{
    public class LocationEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// New locations default to internal and TL.
        /// </summary>
        public LocationEntity()
        {
            InternalExternal = InternalExternalEnum.Internal;
            CurrencyEnum = CurrencyTypeEnum.TL;
        }

        /// <summary>
        /// Not set by the constructor, so it is null until assigned.
        /// </summary>
        public virtual LocationDynFields Dynamic { get; set; }
        /// <summary>
        /// Required; it also serves as the code the base type exposes.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.LocationCode)]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(150)]
        [HRDisplayName(LangEducation.LocationName)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Excluded from validation and may hold several codes, none, or null.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangHRCommon.HumanResources)]
        public virtual IEnumerable<string> LocationTypeCodes
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual InternalExternalEnum? InternalExternal
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.Firm_e)]
        public virtual string FirmCode
        {
            get;
            set;
        }

        [NLookup("_Firm")]
        [SkipValidation]
        [HRDisplayName(LangEducation.Firm_e)]
        public virtual FirmEntity Firm
        {
            get;
            set;
        }

        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Address)]
        public virtual string Address
        {
            get;
            set;
        }

        /// <summary>
        /// City is keyed by a string code, while Town below uses an int code; each key pairs with
        /// its own lookup.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string CityCode
        {
            get;
            set;
        }

        [NLookup("_City_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.City)]
        public virtual CitiesEntity City
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Town)]
        public virtual int? TownCode
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Town)]
        [NLookup("_Town_HR")]
        [SkipValidation]
        public virtual TownEntity Town
        {
            get;
            set;
        }

        /// <summary>
        /// Cost has no display name or range rule here, so it is nullable and unbounded.
        /// </summary>
        public virtual double? Cost
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.CostUnit)]
        public virtual EducationCostUnitEnum? CostDuration
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable here, unlike on EducatorEntity and ExamDefinitionEntity, so it always has a
        /// value: TL unless changed.
        /// </summary>
        public virtual CurrencyTypeEnum CurrencyEnum { get; set; }

        public virtual byte? CurrencyTypeId
        {
            get; set;
        }

        /// <summary>
        /// Nullable with no lower bound, so zero or negative values are not rejected by this class.
        /// </summary>
        [HRDisplayName(LangEducation.Capacity)]
        public virtual int? Capacity
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region Base members

        #region IHaveEntityId Members

        public virtual int EntityId
        {
            get;
            set;
        }

        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }

        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }


        #endregion

        #endregion
    }
   
}
