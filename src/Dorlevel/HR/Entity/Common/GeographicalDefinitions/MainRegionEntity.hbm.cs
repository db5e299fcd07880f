using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.GeographicalDefinitions
{
    /// <summary>
    /// Main region definition. It carries an 8-character string Code and a name of up to 100
    /// characters, optional links to country, city, town and locality, and the entity id and audit
    /// stamp fields required by IHaveEntityId and IHaveStamp.
    /// </summary>
    public class MainRegionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties

        /// <summary>
        /// Entity Code Property
        /// </summary>
        [NStringLengthAttribute(8)]
        [HRDisplayName(Resource.LangEmployee.MainRegionCode)]
        public override string Code { get; set; }


        /// <summary>
        /// Entity Name Property
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.MainRegionDescription)]
        [NStringLengthAttribute(100)]
        public override string Name { get; set; }


        /// <summary>
        /// Ülke Entity prop
        /// </summary>
        public virtual int? CountryCode { get; set; }

        /// <summary>
        /// Lookup counterpart of CountryCode, picked through "_Country_HR". Both are plain
        /// auto-properties, so setting one here never updates the other.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }


        /// <summary>
        /// Şehir Entity Prop
        /// </summary>
        public virtual string CityCode { get; set; }

        /// <summary>
        /// City entity next to the string CityCode. Town and Locality codes are int? by contrast.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City { get; set; }


        /// <summary>
        /// İlçe Entity Prop
        /// </summary>
        public virtual int? TownCode { get; set; }

        /// <summary>
        /// Town is shown under the County label.
        /// </summary>
        [NLookup("_Town_HR")]
        [HRDisplayName(Resource.LangEmployee.County)]
        public virtual TownEntity Town { get; set; }


        /// <summary>
        /// Köy Entity Prop
        /// </summary>
        public virtual int? LocalityCode { get; set; }

        /// <summary>
        /// Locality is shown under the Village label.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Village)]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity Locality { get; set; }


        /// <summary>
        /// Entity AsGeneral Property
        /// </summary>
        [HRDisplayName(Resource.LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Entity Optional1 Property
        /// </summary>
        [NStringLengthAttribute(20)]
        public virtual string Optional1 { get; set; }

        /// <summary>
        /// Entity Optional2 Property
        /// </summary>
        [NStringLengthAttribute(20)]
        public virtual string Optional2 { get; set; }

        /// <summary>
        /// Entity EntityId
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// NoAutoEntityId flag, for skipping entity id assignment
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// Entity InsertedBy
        /// </summary>
        public virtual String InsertedBy { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public virtual String UpdatedBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// NoAutoStamp flag, for skipping stamp assignment
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region Calculated Props
        /// <summary>
        /// Entity ID Property
        /// </summary>
        public override string EID
        {
            // EID is this region's Code, so changing Code changes the EID.
            get
            {
                // Returned as is: a null Code gives a null EID.
                return this.Code;
            }
        }

        #endregion
    }
}
