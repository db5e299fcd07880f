/*
 * Filter criteria for education sub-requests, with a flag for including all sub-employees. Each
 * organisational level (main region, sub-region, section, department, unit, position) has a plain
 * code plus a lookup-bound DTO. Collar type is stored as a nullable char, exposed as a nullable
 * enum, and shown as translated text. The enum form is the only collar-type member that reaches
 * JSON, so a deserialised enum value is written back into the char through its setter.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Entity.BusinessPart;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common.Securable;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Partnership;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.B2E
{
    [Serializable]
    public class B2EEducationSubRequestFilterDTO : IHRDTO
    {
        public Boolean AllSubEmployees { get; set; }

        public String MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.MainRegionText)]
        [NLookup("_MainRegionDTO_HR")]
        public MainRegionDTO MainRegion { get; set; }


        public String SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SubRegionText)]
        [NLookup("_SubRegionDTO_HR")]
        public SubRegionDTO SubRegion { get; set; }

        /// <summary>
        /// Section and department codes are limited to 8 characters by NStringLength; the position
        /// code allows 35.
        /// </summary>
        [NStringLength(8)]
        public String SectionCode { get; set; }

        [HRDisplayName(LangEmployee.SectionText)]
        [NLookup("_OrgSectionDTO_HR")]
        public OrgSectionDTO Section { get; set; }

        [NStringLength(8)]
        public String DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public OrgDepartmentDTO Department { get; set; }

        public String UnitCode { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        [NLookup("_OrgUnitDTO_HR")]
        public OrgUnitDTO Unit { get; set; }

       
        [NStringLength(35)]
        public String PositionCode { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        [NLookup("_PositionDTO_HR")]
        public PositionDTO Position { get; set; }
        
        /// <summary>
        /// The raw character is kept out of JSON, so clients read and write collar type only
        /// through CollarTypeEnum.
        /// </summary>
        [JsonIgnore]
        public Char? CollarType { get; set; }

        [HRDisplayName(LangEmployee.CollarType)]
        [EnumFilterDescriptor(nameof(CollarType))]
        public EmployeeCollarTypeEnum? CollarTypeEnum
        {
            get
            {
                // The stored char becomes the enum member with the same numeric value, for example
                // 'W' becomes 87; a null char gives a null enum.
                if (CollarType.HasValue)
                    return (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), CollarType);
                else
                    return default(EmployeeCollarTypeEnum?);
            }
            set
            {
                // Casting the enum back to char keeps both properties in sync; a null enum clears
                // the char.
                if (value.HasValue)
                    CollarType = (Char)value.Value;
                else
                    CollarType = default(Char?);
            }
        }

        [JsonIgnore]
        [HRDisplayName(LangEmployee.CollarType)]
        public String CollarTypeDisplay 
        {
            get
            {
                // Translated from the enum on every read, so it follows the current CollarType and
                // is excluded from JSON.
                return NLanguageResource.Translate(CollarTypeEnum);
            }
        }
    }
}
