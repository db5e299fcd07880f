#region Using

using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Catalogs.Attributes;
using Newtonsoft.Json;
using Dorlevel.HR.Resource;
#endregion Using


namespace Dorlevel.HR.DTO.Organization
{
    /// <summary>
    /// A position sits under a unit and carries a grade. Both links exist as a code string and as a
    /// lookup-bound object, and neither is marked NRequired.
    /// </summary>
    [Serializable]
    public class PositionDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Unlike the other organization codes, this one uses HRCustomStringLength with 8 and 35.
        /// ScenarioItemDTO.PositionCode is declared with 35 to hold the longest code.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Position_Code)]
        [HRCustomStringLength(8, 35)]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Position_Name)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// JobDescription is the only free-text field here and is limited to 255.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.Position_Description)]
        public string JobDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Same 8-character limit as GradeCode in ScenarioItemDTO.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade_Code)]
        public string GradeCode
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

        [HRDisplayName(LangEmployee.Unit_Code)]
        public string UnitCode
        {
            get;
            set;
        }

        public int Inckey
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Position_IsAssistant)]
        public YesNoEnum? Assistant
        {
            get;
            set;
        }

        [NLookup("_UnitDTOByGeneral_HR")]
        [HRDisplayName(LangEmployee.Position_Unit)]
        public OrgUnitDTO Unit
        {
            get;
            set;
        }

        [NLookup("_GradeDTO_HR")]
        [HRDisplayName(LangEmployee.Position_Grade)]
        public GradeDTO Grade
        {
            get;
            set;
        }

        public PositionDynFields Dynamic
        {
            get;
            set;
        }

        public IList<MultiLanguageDTO> Languages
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
