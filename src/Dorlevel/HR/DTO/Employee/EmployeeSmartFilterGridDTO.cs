using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Employee
{

    /// <summary>
    /// Csv kaydederken filtrelenmesi için hazırlandı
    /// </summary>
    public class EmployeeSmartFilterGridDTO : IHRDTO
    {
        /// <summary>
        /// Grid row prepared for filtering when saving to CSV. EmployeeId and the lookup-backed
        /// name columns skip validation. The other fields are codes.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee._EmployeeId)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee._Name)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Always reads 0 and has no setter, so every row starts unselected and the value cannot be
        /// assigned.
        /// </summary>
        [HRDisplayName(LangEducation._Selected)]
        public virtual int? selected { get { return 0; } }

        [HRDisplayName(LangEmployee._DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee._SectionCode)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee._PositionCode)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee._UnitCode)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee._MainRegionCode)]
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee._SubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Names are separate strings from the matching code properties above. Nothing in this
        /// class keeps a name in step with its code.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee._MainRegion)]
        [NLookup("_MainRegion_HR")]
        public virtual string MainRegionName { get; set; }
        
        [SkipValidation]
        [HRDisplayName(LangEmployee._SubRegion)]
        [NLookup("_SubRegion_HR")]
        public virtual string SubRegionName
        {
            get;
            set;
        }

        [SkipValidation]
        [HRDisplayName(LangEmployee._Section)]
        [NLookup("_OrganizationalSection_HR")]
        public virtual string SectionName { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee._Department)]
        [NLookup("_Department_HR")]
        public virtual string DepartmentName { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee._Unit)]
        [NLookup("_Unit_HR")]
        public virtual string UnitName { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee._Position)]
        [NLookup("_Position_HR")]
        public virtual string PositionName { get; set; }


    }
}
