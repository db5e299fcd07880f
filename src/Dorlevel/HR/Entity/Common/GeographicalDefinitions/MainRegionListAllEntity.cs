using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common.GeographicalDefinitions
{
    /// <summary>
    /// Same fields, limits and lookups as MainRegionAllEntity. Only the order of the attributes on
    /// Code and Name differs.
    /// </summary>
    public class MainRegionListAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.MainRegionCodeCap)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.MainRegionNameCap)]
        public override string Name { get; set; }

        /// <summary>
        /// The raw key is kept apart from the "_Country_HR" lookup entity below it. This class
        /// copies neither one into the other.
        /// </summary>
        public virtual int? CountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.CountryCap)]
        public virtual CountriesEntity Country { get; set; }

        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.CityCap)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City { get; set; }

        public virtual int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.TownCap)]
        [NLookup("_Town_HR")]
        public virtual TownEntity Town { get; set; }

        public virtual int? LocalityCode { get; set; }

        [NLookup("_Locality_HR")]
        [HRDisplayName(LangEmployee.LocalityCap)]
        public virtual LocalityEntity Locality { get; set; }


        /// <summary>
        /// Nullable, which allows yes, no, or not set.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneralCap)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Both optional fields are capped at 20 characters.
        /// </summary>
        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// Returns Code unchanged, so a null Code gives a null EID.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }

}
