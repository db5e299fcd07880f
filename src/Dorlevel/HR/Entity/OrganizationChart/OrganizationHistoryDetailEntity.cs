/*
 * Holds one organization history detail row: it ties a required scenario to an optional
 * organization master, manager and employee, and records code/name pairs for region, department,
 * section, position, unit, grade and location, plus an optional date range. Most properties are
 * plain virtual get/set values. Two are computed and have no setter: EmployeeNameSurname builds a
 * display name from the name fields, and EID joins ScenarioId and Id into the string identifier
 * that NEntity exposes. Assigning EmployeeId, the name fields, ScenarioId or Id therefore changes
 * them at once.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// No constructor is declared, so every int and byte field starts at 0 and every string and
    /// nullable field starts at null until it is assigned.
    /// </summary>
    public class OrganizationHistoryDetailEntity : NEntity
    {
        /// <summary>
        /// Id is combined with ScenarioId in EID, so rows that share an Id in different scenarios
        /// still get distinct EIDs.
        /// </summary>
        public virtual int Id { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.ScenarioId)]
        public virtual int ScenarioId { get; set; }

        /// <summary>
        /// These three links are nullable. A null EmployeeId is what makes EmployeeNameSurname
        /// return an empty string, whatever the name fields hold.
        /// </summary>
        public virtual int? OrgMasterId { get; set; }
        public virtual int? OrgMasterManagerId { get; set; }
        public virtual int? EmployeeId { get; set; }



        /// <summary>
        /// If EmployeeId has a value, the result is name, space, surname; for example, EmployeeId 7
        /// with "Ada" and "Lin" gives "Ada Lin". string.Format turns a null name into empty text,
        /// so a null EmployeeName gives " Lin".
        /// </summary>
        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual string EmployeeNameSurname { get => EmployeeId.HasValue ? string.Format("{0} {1}", this.EmployeeName, this.EmployeeSurname) : string.Empty; }


        [NStringLength(50)]
        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string EmployeeName { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.EmployeeSurname)]
        public virtual string EmployeeSurname { get; set; }


        /// <summary>
        /// Unvan Numarası
        /// </summary>
        [HRDisplayName(LangEmployee.GradeNumberValue)]
        public virtual int GradeNumberValue { get; set; }


        public virtual int Level { get; set; }


        /// <summary>
        /// Both dates are nullable. Nothing in this class checks that BeginDate comes before
        /// EndDate.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual DateTime? BeginDate { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Unlike the OrgMaster and employee links, these ids are non-nullable, so an unset one
        /// reads as 0 rather than null.
        /// </summary>
        public virtual int AnnPublishId { get; set; }
        public virtual int AnnRelationId { get; set; }
        public virtual int PerRequestFormId { get; set; }
        public virtual int PlacedOrgHistoryId { get; set; }
        /// <summary>
        /// Active is a byte, not a bool, so it can hold any value from 0 to 255.
        /// </summary>
        public virtual byte Active { get; set; }


        /// <summary>
        /// Organizational placement is kept as code/name pairs: code fields take an NStringLength
        /// argument of 8 (35 for PositionCode) and name fields take 100.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.MainRegionCode)]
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


        [NStringLength(8)]
        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }


        [NStringLength(100)]
        [HRDisplayName(LangEmployee.DepartmentName)]
        public virtual string DepartmentName { get; set; }


        [NStringLength(8)]
        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.SectionName)]
        [NStringLength(100)]
        public virtual string SectionName { get; set; }


        [HRDisplayName(LangEmployee.PositionCode)]
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.PositionName)]
        public virtual string PositionName { get; set; }


        [NStringLength(8)]
        [HRDisplayName(LangEmployee.UnitCode)]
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
        /// Location follows the same code/name pattern in four levels, from country down to
        /// locality.
        /// </summary>
        [HRDisplayName(LangHRCommon.GeographicalDefinationsCountryCode)]
        public virtual string CountryCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangHRCommon.GeographicalDefinationsCountryName)]
        public virtual string CountryName { get; set; }


        [HRDisplayName(LangEmployee.CityCode)]
        public virtual string CityCode { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.CityName)]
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
        /// Formats "{ScenarioId}_{Id}"; for example, ScenarioId 3 and Id 42 give "3_42".
        /// </summary>
        public override string EID { get => string.Format("{0}_{1}", this.ScenarioId, this.Id); }
    }
}
