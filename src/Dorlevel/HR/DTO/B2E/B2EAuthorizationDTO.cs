using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Newtonsoft.Json;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// One authorization row, scoped by region, section, department, unit, position and collar
    /// type, plus edit-screen state (EditMode, IsAddFromSettings, SelectedType, TypeList).
    /// </summary>
    [System.Serializable]
    public class B2EAuthorizationDTO : IHRDTO
    {
        #region Id
        public int Id { get; set; }
        #endregion

        #region Type
        /// <summary>
        /// Type is the only storage, and TypeEnum reads and writes it. Because Type is left out of
        /// JSON, serialized data carries TypeEnum instead, and deserializing sets Type through
        /// TypeEnum's setter.
        /// </summary>
        [JsonIgnore]
        public int Type { get; set; }

        [HRDisplayName(LangEmployee._Type)]
        [EnumFilterDescriptor("Type")]
        public AuthorizationEnum TypeEnum
        {
            set
            {
                Type = (int)value;
            }
            get
            {
                // Enum.ToObject does not check that Type names a defined member. An unknown number
                // comes back as an undefined enum value, not an error.
                return (AuthorizationEnum)System.Enum.ToObject(typeof(AuthorizationEnum), Type);
            }
        }

        [JsonIgnore]
        public string TypeDisplay
        {
            // Computed on every read and kept out of JSON.
            get { return NLanguageResource.Translate(TypeEnum); }
        }
        #endregion

        #region MainRegionCode

        /// <summary>
        /// The code strings and their lookup DTOs are separate properties. Nothing in this class
        /// keeps a code in step with its lookup object.
        /// </summary>
        public string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee._MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public MainRegionDTO MainRegion { get; set; }
        #endregion

        #region SubRegionCode

        public string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee._SubRegion)]
        [NLookup("_SubRegionDTO_HR")]
        public SubRegionDTO SubRegion { get; set; }
        #endregion

        #region SectionCode
        [NStringLength(8)]
        public string SectionCode { get; set; }

        [HRDisplayName(LangEmployee._Section)]
        [NLookup("_OrgSectionDTO_HR")]
        public OrgSectionDTO Section { get; set; }
        #endregion

        #region DepartmentCode
        [NStringLength(8)]
        public string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee._Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public OrgDepartmentDTO Department { get; set; }
        #endregion

        #region Unit Code
        /// <summary>
        /// OrgUnitDTO Id (Unit Code)
        /// </summary>
        public string UnitCode { get; set; }

        [HRDisplayName(LangEmployee._Unit)]
        [NLookup("_OrgUnitDTO_HR")]
        public OrgUnitDTO Unit { get; set; }
        #endregion

        #region PositionCode
        [NStringLength(35)]
        public string PositionCode { get; set; }

        [HRDisplayName(LangEmployee._Position)]
        [NLookup("_PositionDTO_HR")]
        public PositionDTO Position { get; set; }
        #endregion

        #region CollarType
        /// <summary>
        /// Yaka Tipi 
        /// </summary>
        [JsonIgnore]
        public char? CollarType { get; set; }
        /// <summary>
        /// Yaka Tipi 
        /// </summary>
        [HRDisplayName(LangEmployee._CollarType)]
        [EnumFilterDescriptor("CollarType")]
        public EmployeeCollarTypeEnum? CollarTypeEnum
        {
            set
            {
                // The enum is stored as the char form of its numeric value. Null clears
                // CollarType, so the getter and CollarTypeDisplay also see no collar type.
                if (value.HasValue)
                {
                    this.CollarType = (char)value.Value;
                }
                else
                {
                    this.CollarType = null;
                }
            }
            get
            {
                if (this.CollarType != null)
                {
                    // The stored char is turned back into the enum by its character code.
                    return (EmployeeCollarTypeEnum?)System.Enum.ToObject(typeof(EmployeeCollarTypeEnum), this.CollarType);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Yaka Tipi 
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangEmployee._CollarType)]
        public virtual string CollarTypeDisplay
        {
            get { return NLanguageResource.Translate(CollarTypeEnum); }
        }
        #endregion

        #region EditMode

        public bool EditMode { get; set; }
        #endregion

        #region IsAddFromSettings
        public bool IsAddFromSettings { get; set; }
        #endregion

        #region SelectedType
        /// <summary>
        /// SelectedType is independent of Type/TypeEnum. Setting one does not change the other.
        /// </summary>
        public AuthorizationEnum SelectedType { get; set; }
        #endregion

        #region TypeList
        public List<SelectListItem> TypeList { get; set; }
        #endregion
    }
}
