/*
 * Carries one main region between layers as a serializable object: an inherited identifier with
 * overridden code and name, a place given both as raw keys and as looked-up country, city, town
 * and locality objects, two short free-text fields, a nullable yes/no flag, per-language texts and
 * an entity id. The class holds only properties, so nothing here keeps a key and its matching
 * lookup object in step.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using YesNoEnum = Dorlevel.HR.DTO.Enums.YesNoEnum;

namespace Dorlevel.HR.DTO.Organization
{
    [Serializable]
    public class MainRegionDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Length attributes give 8 for Code and 100 for Name; neither carries a required attribute
        /// here.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.RegionCode)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.RegionName)]
        [NStringLength(100)]
        public override string Name { get; set; }

        public int? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_CountryDTO_HR")]
        public CountryDTO Country { get; set; }

        /// <summary>
        /// Unlike the country, town and locality keys, which are nullable ints, the city key is a
        /// string.
        /// </summary>
        public string CityCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.CityCode)]
        public CityDTO City { get; set; }

        public int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.Town)]
        [NLookup("_TownDTO_HR")]
        public TownDTO Town { get; set; }

        public int? LocalityCode { get; set; }

        [NLookup("_LocalityDTO_HR")]
        [HRDisplayName(LangEmployee.Locality)]
        public LocalityDTO Locality { get; set; }

        [NStringLength(20)]
        public string Optional1 { get; set; }

        [NStringLength(20)]
        public string Optional2 { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public YesNoEnum? AsGeneral { get; set; }

        public IList<MultiLanguageDTO> Languages { get; set; }

        public int EntityId { get; set; }

        public bool NoAutoEntityId { get; set; }
    }
}
