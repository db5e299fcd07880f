/*
 * Flattened view of one organizational hierarchy entry. It holds code and name pairs for main
 * region, sub-region, department, section, position, unit and grade, plus a numeric grade level.
 * Each property carries a display-name resource key from LangEmployee and an NStringLength(100)
 * attribute; none has behaviour of its own.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Organization
{
    public class OrgHiearchieDTO:IHRDTO
    {
        [HRDisplayName(LangEmployee.MainRegion_Code)]
        [NStringLength(100)]
        public virtual string MainRegionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.SubRegion_Code)]
        public virtual string SubRegionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Department_Code)]
        public virtual string DepartmentCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Section_Code)]
        public virtual string SectionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Position_Code)]
        public virtual string PositionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Unit_Code)]
        public virtual string UnitCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Grade_Code)]
        public virtual string GradeCode { get; set; }

        /// <summary>
        /// The only int member, so it reads 0 rather than null when never set, and it still carries
        /// the same NStringLength attribute as the strings.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Grade_GradeLevel)]
        public virtual int GradeNumberValue { get; set; }

        /// <summary>
        /// The names from here on pair with the codes above, in the same order from main region
        /// down to grade.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.MainRegion_Name)]
        public virtual string MainRegionName { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.SubRegion_Name)]
        public virtual string SubRegionName { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Department_Name)]
        public virtual string DepartmentName { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Section_Name)]
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Labelled with LangEmployee.Position_25, not a Position_Name key like the pattern the
        /// other names follow.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Position_25)]
        public virtual string PositionName { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Unit_Name)]
        public virtual string UnitName { get; set; }

        /// <summary>
        /// Labelled with the plain LangEmployee.Grade key.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Grade)]
        public virtual string GradeName { get; set; }
    }
}
