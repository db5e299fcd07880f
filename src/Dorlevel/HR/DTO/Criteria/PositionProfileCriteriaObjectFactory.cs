using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Criteria.CriteriaDto;
using Dorlevel.HR.DTO.Criteria.Objects;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.DTO.Criteria
{
    public class PositionProfileCriteriaObjectFactory
    {
        /// <summary>
        /// Each entry is a delegate, so every call builds a fresh object and no instance is shared
        /// between rows. A duplicate key throws while the type initializes, and a criteria type
        /// left out of this map fails at lookup.
        /// </summary>
        internal static readonly Dictionary<PositionProfileCriteriaTypes, Func<ICriteriaObject>> types = new Dictionary<PositionProfileCriteriaTypes, Func<ICriteriaObject>>
        {
            { PositionProfileCriteriaTypes.DriverLicenceType,       () => new CrDrivingLicense() },
            { PositionProfileCriteriaTypes.Certificate ,            () => new CrCertificate() },
            { PositionProfileCriteriaTypes.Competence,              () => new CrCompetence() },
            { PositionProfileCriteriaTypes.HomeCity,                () => new CrHomeCity() },
            { PositionProfileCriteriaTypes.HomeTown,                () => new CrHomeTown() },
            { PositionProfileCriteriaTypes.HomeCountry,             () => new CrHomeCountry() },
            { PositionProfileCriteriaTypes.Education,               () => new CrEducation() },
            { PositionProfileCriteriaTypes.Master,                  () => new CrMaster() },
            { PositionProfileCriteriaTypes.MasterSection,           () => new CrMasterSection() },
            { PositionProfileCriteriaTypes.University,              () => new CrUniversity() },
            { PositionProfileCriteriaTypes.UniversitySection,       () => new CrUniversitySection() },
            { PositionProfileCriteriaTypes.UniversityGraduationGrade, () => new CrUniversityGraduationGrade() },
            { PositionProfileCriteriaTypes.ActiveEmployee,          () => new CrActiveEmployee() },
            { PositionProfileCriteriaTypes.CivilState,              () => new CrCivilState() },
            { PositionProfileCriteriaTypes.CurrentEducationLevel,   () => new CrCurrentEducationLevel() },
            { PositionProfileCriteriaTypes.GraduatedEducationLevel, () => new CrGraduatedEducationLevel() },
            { PositionProfileCriteriaTypes.EmployeeCollar,          () => new CrEmployeeCollar() },
            { PositionProfileCriteriaTypes.Gender,                  () => new CrGender() },
            { PositionProfileCriteriaTypes.Overtime,                () => new CrOvertime() },
            { PositionProfileCriteriaTypes.Smoke,                   () => new CrSmoke() },
            { PositionProfileCriteriaTypes.Travel,                  () => new CrTravel() },
            { PositionProfileCriteriaTypes.Language1,               () => new CrLanguage1() },
            { PositionProfileCriteriaTypes.Exam,                    () => new CrExam() },
            { PositionProfileCriteriaTypes.BirthDay,                () => new CrBirthDay() },
            { PositionProfileCriteriaTypes.StructureEntranceDate,   () => new CrStructureEntranceDate() }
        };

        /// <summary>
        /// The row always starts with exactly one item, created for the given criteria type.
        /// </summary>
        public static CriteriaRow MakeRow(PositionProfileCriteriaTypes criteriaType)
        {
            var row = new CriteriaRow
            {
                Name = criteriaType.Translate(),
                Type = (int)criteriaType,
                Items = new List<ICriteriaObject> { MakeCriteriaObject(criteriaType) }
            };

            return row;
        }

        public static ICriteriaObject MakeCriteriaObject(PositionProfileCriteriaTypes criteriaType)
        {
            // The indexer throws KeyNotFoundException for an unmapped type; it never returns null.
            var factoryFunc = types[criteriaType];
            // null comes back only when a type is mapped to a null delegate.
            return (factoryFunc != null) ? factoryFunc() : null;
        }
    }
}
