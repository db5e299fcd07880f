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
    /// Department level of the organization tree. It points up to its section through
    /// OrganizationalSectionCode and OrganizationalSection, and OrgUnitDTO points down to it.
    /// </summary>
    [Serializable]
    public class OrgDepartmentDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Code is the only member marked NRequired here. Its limit of 8 matches the section and
        /// unit codes.
        /// </summary>
        [NStringLength(8)]
        [NRequired]
        [HRDisplayName(LangEmployee.Department_Code)]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Department_Name)]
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

        [HRDisplayName(LangEmployee.Section)]
        public string OrganizationalSectionCode
        {
            get;
            set;
        }

        [NLookup("_OrganizationalSectionDTOByGeneral_HR")]
        [HRDisplayName(LangEmployee.Section)]
        public OrgSectionDTO OrganizationalSection
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset value stays distinct from No. The same holds for IsActive.
        /// </summary>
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
