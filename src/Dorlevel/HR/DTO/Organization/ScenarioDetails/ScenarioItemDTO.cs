#region Using

using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// One node of a scenario's organization tree, with the employee placed on it if any. It also
    /// holds flattened code and name pairs for every organization level.
    /// </summary>
    public class ScenarioItemDTO : IHRDTO
    {
        public virtual int Id
        {
            get;
            set;
        }

        [NRequired]
        [HRDisplayName(LangEmployee.Scenario_Code)]
        public virtual int ScenarioId
        {
            get;
            set;
        }

        public virtual int ? OrgMasterId
        {
            get;
            set;
        }

        public virtual int? OrgMasterManagerId
        {
            get;
            set;
        }

        /// <summary>
        /// A null EmployeeId makes EmployeeNameSurname return an empty string, even if EmployeeName
        /// or EmployeeSurname still hold values.
        /// </summary>
        public virtual int? EmployeeId
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Employee_NameSurname)]
        public virtual string EmployeeNameSurname
        {

            // Read-only and computed: name and surname are joined by one space. A null part
            // formats as empty, so name "A" with no surname gives "A " with a trailing space.
            get
            {
                if (!EmployeeId.HasValue)
                    return string.Empty;

                return string.Format("{0} {1}", EmployeeName, EmployeeSurname);
            }
        }

        [HRDisplayName(LangEmployee.Employee_Name)]
        [NStringLength(50)]
        public virtual string EmployeeName
        {
            get;
            set;
        }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Employee_Surname)]
        public virtual string EmployeeSurname
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.Position_Grade_Value)]
        public virtual int GradeNumberValue
        {
            get;
            set;
        }

        public virtual int Level
        {
            get;
            set;
        }

        public virtual String HierarcyPath
        {
            get;
            set;
        }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Placed_Begin_Date)]
        public virtual DateTime? BeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Placed_End_Date)]
        public virtual DateTime? EndDate { get; set; }
        /// <summary>
        /// These ids are plain ints rather than nullable, so an unset link reads as 0.
        /// </summary>
        public virtual int AnnRelationId { get; set; }
        public virtual int AnnPublishId { get; set; }
        public virtual int PerRequestFormId { get; set; }
        public virtual int PlacedOrgHistoryId { get; set; }
        /// <summary>
        /// Active is a byte, not the YesNoEnum used by the organization DTOs.
        /// </summary>
        public virtual Byte Active { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Region_Code)]
        public virtual string MainRegionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Region_Name)]
        public virtual string MainRegionName { get; set; }

        [HRDisplayName(LangEmployee.SubRegion_Code)]
        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.SubRegion_Name)]
        public virtual string SubRegionName { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Department_Code)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Department_Name)]
        [NStringLength(100)]
        public virtual string DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.Section_Code)]
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Section_Name)]
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Declared with 35 to fit the longest position code PositionDTO allows. The other
        /// organization codes here are limited to 8.
        /// </summary>
        [NStringLength(35)]
        [HRDisplayName(LangEmployee.Position_Code)]
        public virtual string PositionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Position_Name)]
        public virtual string PositionName { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Unit_Code)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.Unit_Name)]
        [NStringLength(100)]
        public virtual string UnitName { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade_Code)]
        public virtual string GradeCode { get; set; }

        [HRDisplayName(LangEmployee.Grade_Name)]
        [NStringLength(100)]
        public virtual string GradeName { get; set; }

        /// <summary>
        /// Country, city, town and locality codes carry no length attribute, unlike the
        /// organization codes above.
        /// </summary>
        [HRDisplayName(LangHRCommon.Country_Code)]
        public virtual string CountryCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangHRCommon.Country_Name)]
        public virtual string CountryName { get; set; }

        [HRDisplayName(LangEmployee.City_Code)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.City_Name)]
        [NStringLength(50)]
        public virtual string CityName { get; set; }

        [HRDisplayName(LangEmployee.Town_Code)]
        public virtual string TownCode { get; set; }

        [HRDisplayName(LangEmployee.Town_Name)]
        [NStringLength(50)]
        public virtual string TownName { get; set; }

        [HRDisplayName(LangEmployee.Locality_Code)]
        public virtual string LocalityCode { get; set; }

        [HRDisplayName(LangEmployee.Locality_Name)]
        [NStringLength(50)]
        public virtual string LocalityName { get; set; }
    }
}
