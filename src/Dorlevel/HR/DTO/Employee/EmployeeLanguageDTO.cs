/*
 * Holds up to three foreign languages for one employee, each slot built from the same members. A
 * slot has a language code and object, reading, writing, speaking and general levels as
 * code-and-object pairs, and a free-text place where the language was learned. Each nullable int
 * code sits beside its matching DTO, but the class never keeps the two in step, so a caller that
 * changes one must update or clear the other. No member carries display or validation attributes.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Robot;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Shift;
using Dorlevel.HR.DTO.Attendance;
using Dorlevel.HR.DTO.PayrollOperation.OtherVariance;
using Dorlevel.HR.DTO.PayrollOperation.EmployeePaid;
using Dorlevel.HR.DTO.WorkTime;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.DTO.Absence;
using Dorlevel.HR.DTO.Leave;
using Dorlevel.HR.DTO.Union;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.DTO.Common.GarnishmentLaw;
using Dorlevel.HR.DTO.Employee.GarnishmentLaw;
using System;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// The number of slots is fixed at three by separate properties rather than a collection.
    /// Adding a fourth means adding a full block of eleven members.
    /// </summary>
    [Serializable]
    public class EmployeeLanguageDTO :
        IEmployeeDTO, IHRDTO

    {
        #region IHaveGenericIdDTO Members

        public int EmployeeId { get; set; }

        #endregion IHaveGenericIdDTO Members

        /// <summary>
        /// A null code leaves the slot without a language; nothing here stops that slot's level
        /// members from being set anyway.
        /// </summary>
        public int? Language1Code { get; set; }

        public LanguageDTO Language1 { get; set; }

        public int? Language1ReadingCode { get; set; }

        public ForeignLanguageLevelDTO Language1Reading { get; set; }

        public int? Language1WritingCode { get; set; }

        public ForeignLanguageLevelDTO Language1Writing { get; set; }

        public int? Language1SpeakingCode { get; set; }

        public ForeignLanguageLevelDTO Language1Speaking { get; set; }

        /// <summary>
        /// A plain string with no length attribute, so no limit is declared at this level.
        /// </summary>
        public string Language1LearnedPlace { get; set; }

        /// <summary>
        /// The general level comes after LearnedPlace and uses the same ForeignLanguageLevelDTO
        /// type as the three skill levels.
        /// </summary>
        public int? Language1GeneralCode { get; set; }

        public ForeignLanguageLevelDTO Language1General { get; set; }

        /// <summary>
        /// Slot 2 repeats slot 1 member for member. Keep the three blocks identical in shape when
        /// editing so callers can treat them alike.
        /// </summary>
        public int? Language2Code { get; set; }

        public LanguageDTO Language2 { get; set; }

        public int? Language2ReadingCode { get; set; }

        public ForeignLanguageLevelDTO Language2Reading { get; set; }

        public int? Language2WritingCode { get; set; }

        public ForeignLanguageLevelDTO Language2Writing { get; set; }

        public int? Language2SpeakingCode { get; set; }

        public ForeignLanguageLevelDTO Language2Speaking { get; set; }

        public string Language2LearnedPlace { get; set; }

        public int? Language2GeneralCode { get; set; }

        public ForeignLanguageLevelDTO Language2General { get; set; }

        public int? Language3Code { get; set; }

        public LanguageDTO Language3 { get; set; }

        public int? Language3ReadingCode { get; set; }

        public ForeignLanguageLevelDTO Language3Reading { get; set; }

        public int? Language3WritingCode { get; set; }

        public ForeignLanguageLevelDTO Language3Writing { get; set; }

        public int? Language3SpeakingCode { get; set; }

        public ForeignLanguageLevelDTO Language3Speaking { get; set; }

        public string Language3LearnedPlace { get; set; }

        public int? Language3GeneralCode { get; set; }

        public ForeignLanguageLevelDTO Language3General { get; set; }
    }
}
