/*
 * Holds one flattened organization-chart row for a scenario. It carries optional links to an org
 * master, its manager and an employee, plus the employee's name parts, grade, level and validity
 * dates, and code/name pairs for region, sub-region, department, section, position, unit, grade
 * and location. Only two members compute anything: EmployeeNameSurname joins the name parts when
 * an employee is linked, and EID builds a string identifier from ScenarioId and Id. The attributes
 * attach display-name resource keys, required and length settings, and date type hints to the
 * properties.
 */
#region Using Directives
using System;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs;
#endregion
 
namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Marked Serializable and inherits NEntity. Every property is virtual, so a subclass can
    /// override any of them.
    /// </summary>
    [Serializable]
    public class OrganizationDetailDetailEntity : NEntity
    {
        public virtual int Id { get; set; }
 
        /// <summary>
        /// Required, and the first half of EID, so rows with the same Id in different scenarios
        /// still get different EID strings.
        /// </summary>
        [HRDisplayName(LangEmployee.ScenarioId)]
        [NRequiredAttribute]
        public virtual int ScenarioId { get; set; }

        /// <summary>
        /// These links are nullable, and null means no link is set. They carry no display-name
        /// attribute, unlike most properties.
        /// </summary>
        public virtual int? OrgMasterId { get; set; }

        public virtual int? OrgMasterManagerId { get; set; }

        /// <summary>
        /// Whether this has a value decides if EmployeeNameSurname returns a name or an empty
        /// string.
        /// </summary>
        public virtual int? EmployeeId { get; set; }


        [HRDisplayName(LangEmployee.EmployeeNameSurname)]
        public virtual string EmployeeNameSurname
        {
            // Read-only and computed on each read. With EmployeeId 5, EmployeeName "Ada" and
            // EmployeeSurname "Lee", it yields "Ada Lee". If a part is null, string.Format treats
            // it as empty, so a null surname gives "Ada ". With EmployeeId null it returns
            // string.Empty whatever the name fields hold.
            get
            {
                if (this.EmployeeId.HasValue)
                {
                    return string.Format("{0} {1}", this.EmployeeName, this.EmployeeSurname);
                }
                return string.Empty;
            }
        }

        [HRDisplayName(LangEmployee.EmployeeName)]
        [NStringLength(50)]
        public virtual string EmployeeName { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSurname)]
        [NStringLength(50)]
        public virtual string EmployeeSurname { get; set; }

        /// <summary>
        /// A non-nullable int, so it reads 0 until set. The same holds for Level.
        /// </summary>
        [HRDisplayName(LangEmployee.GradeNumberValue)]
        public virtual int GradeNumberValue { get; set; }

        public virtual int Level { get; set; }

        [HRDisplayName(LangEmployee.BeginDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Code properties in this group declare length 8 and their matching names declare 100.
        /// PositionCode declares 35.
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegionCode)]
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.MainRegionName)]
        [NStringLength(100)]
        public virtual string MainRegionName { get; set; }

        [HRDisplayName(LangEmployee.SubRegionCode)]
        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        
        [HRDisplayName(LangEmployee.SubRegionName)]
        [NStringLength(100)]
        public virtual string SubRegionName { get; set; }

    
        [HRDisplayName(LangEmployee.DepartmentCode)]
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.DepartmentName)]
        [NStringLength(100)]
        public virtual string DepartmentName { get; set; }

        

        [HRDisplayName(LangEmployee.SectionCode)]
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        
        [HRDisplayName(LangEmployee.SectionName)]
        [NStringLength(100)]
        public virtual string SectionName { get; set; }


        [HRDisplayName(LangEmployee.PositionCode)]
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.PositionName)]
        [NStringLength(100)]
        public virtual string PositionName { get; set; }


        [HRDisplayName(LangEmployee.UnitCode)]
        [NStringLength(8)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.UnitName)]
        [NStringLength(100)]
        public virtual string UnitName { get; set; }


        [HRDisplayName(LangEmployee.GradeCode)]
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }

        [HRDisplayName(LangEmployee.GradeName)]
        [NStringLength(100)]
        public virtual string GradeName { get; set; }

        /// <summary>
        /// Unlike their name partners, the country, city, town and locality code properties carry
        /// no length attribute.
        /// </summary>
        [HRDisplayName(LangHRCommon.CountryCode)]
        public virtual string CountryCode { get; set; }

        [HRDisplayName(LangHRCommon.CountryName)]
        [NStringLength(100)]
        public virtual string CountryName { get; set; }

        [HRDisplayName(LangEmployee.CityCode)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.CityName)]
        [NStringLength(50)]
        public virtual string CityName { get; set; }

        [HRDisplayName(LangEmployee.TownCode)]
        public virtual string TownCode { get; set; }

        [HRDisplayName(LangEmployee.TownName)]
        [NStringLength(50)]
        public virtual string TownName { get; set; }

        [HRDisplayName(LangEmployee.LocalityCode)]
        public virtual string LocalityCode { get; set; }

        [HRDisplayName(LangEmployee.LocalityName)]
        [NStringLength(50)]
        public virtual string LocalityName { get; set; }


        /// <summary>
        /// Overrides the NEntity member. ScenarioId 3 and Id 17 give "3_17". Both parts are
        /// non-nullable ints, so the result always has the form number_number.
        /// </summary>
        public override string EID
        {
            get
            {
                return string.Format("{0}_{1}",this.ScenarioId , this.Id);
            }
        }

    }
}
