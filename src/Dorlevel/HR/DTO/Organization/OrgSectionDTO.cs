#region Using

using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Resource;

#endregion Using

namespace Dorlevel.HR.DTO.Organization
{
    /// <summary>
    /// Section level, sitting above OrgDepartmentDTO. It points up to a sub-region through
    /// SubRegionCode and SubRegion.
    /// </summary>
    [Serializable]
    public class OrgSectionDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Required and limited to 8 characters, matching SectionCode in ScenarioItemDTO.
        /// </summary>
        [HRDisplayName(LangEmployee.Section_Code)]
        [NStringLength(8)]
        [NRequired]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Section_Name)]
        public override string Name
        {
            get;
            set;
        }

        [NStringLength(20)]
        public string Optional1
        {
            get;
            set;
        }

        [NStringLength(20)]
        public string Optional2
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.SubRegion_Code)]
        public string SubRegionCode
        {
            get;
            set;
        }

        [NLookup("_SubRegionDTOByGeneral_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        public SubRegionDTO SubRegion
        {
            get;
            set;
        }

        /// <summary>
        /// Status is a plain int kept beside the nullable IsActive flag. Nothing in this class ties
        /// the two together.
        /// </summary>
        public int Status
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.IsActive)]
        public YesNoEnum? IsActive
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.Position_Is_As_General)]
        public YesNoEnum? AsGeneral
        {
            get;
            set;
        }


        public IList<MultiLanguageDTO> Languages
        {
            get;
            set;
        }

        public int EntityId
        {
            get;
            set;
        }

        public bool NoAutoEntityId
        {
            get;
            set;
        }
    }
}
