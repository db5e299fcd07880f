/*
 * Carries one sub-region as a serializable object shaped like a main region, with the same place
 * keys and lookup objects, free-text fields, yes/no flag, language list and entity id. It adds a
 * link upward to its main region, held both as a string key and as a looked-up main region object.
 * The class holds only properties, so callers must fill each key and its object and keep them
 * consistent.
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
    public class SubRegionDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Unlike the main region's code, this code is marked required as well as capped at 8
        /// characters.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.SubRegionCode)]
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.SubRegionName)]
        [NStringLength(100)]
        public override string Name { get; set; }

        /// <summary>
        /// A string, matching the type of the main region's Code, and shown under the region-code
        /// label rather than a sub-region one.
        /// </summary>
        [HRDisplayName(LangEmployee.RegionCode)]
        public string MainRegionCode { get; set; }

        [NLookup("_MainRegionDTO_HR")]
        [HRDisplayName(LangEmployee.MainRegion)]
        public MainRegionDTO MainRegion { get; set; }

        [NLookup("_CountryDTO_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public CountryDTO Country { get; set; }

        public int? CountryCode { get; set; }

        [NLookup("_CityDTO_HR")]
        [HRDisplayName(LangEmployee.CityCode)]
        public CityDTO City { get; set; }

        public string CityCode { get; set; }

        [NLookup("_TownDTO_HR")]
        [HRDisplayName(LangEmployee.Town)]
        public TownDTO Town { get; set; }

        public int? TownCode { get; set; }

        [NLookup("_LocalityDTO_HR")]
        [HRDisplayName(LangEmployee.Locality)]
        public LocalityDTO Locality { get; set; }

        public int? LocalityCode { get; set; }

        [NStringLength(20)]
        public string Optional1 { get; set; }

        [NStringLength(20)]
        public string Optional2 { get; set; }

        public int EntityId { get; set; }

        /// <summary>
        /// Virtual here, unlike the same property on the main region, so a derived class may
        /// override it.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public YesNoEnum? AsGeneral { get; set; }

        public IList<MultiLanguageDTO> Languages { get; set; }
    }
}
