/*
 * Holds one employee's main record together with its related records (identity, bank account,
 * communication, exam, relatives, study and others) so they can be handled as a single model.
 * Initialize fills every slot with a fresh instance and sets default flags and dates.
 * GraduatedLevelWithUniversitySection combines the main record's education level with the matching
 * university section from the study record into one display string.
 */
#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
#endregion

#region System Using Directives
using System;
using System.ComponentModel.DataAnnotations;
#endregion
#endregion Using Directives

namespace Dorlevel.HR.Employee.Models.Employee
{
    /// <summary>
    /// Every entity property stays null until Initialize runs or a caller assigns it. The display
    /// property reads employeeEntity without a null check, so employeeEntity must be set before
    /// that property is read.
    /// </summary>
    public class EmployeeModel : IModel
    {
        public EmployeeEntity employeeEntity { get; set; }

        public EmployeeIdentityEntity employeeIdentityEntity { get; set; }

        public BanksAccountEntity bankAccountEntity { get; set; }

        public EmployeeCommunicationEntity communicationEntity { get; set; }

        public EmployeeReferenceEntity employeeReferenceEntity { get; set; }

        public EmployeeExamEntity employeeExamEntity { get; set; }

        public EmployeeCompetenceEntity employeeCompetenceEntity { get; set; }

        public EmployeeRelativeEntity employeeRelativeEntity { get; set; }

        public BodySizesEntity bodySizesEntity { get; set; }

        public EmployeeExperienceEntity employeeExperienceEntity { get; set; }

        public EmployeeEducationEntity employeeEducationEntity { get; set; }

        public EmployeeCertificateEntity employeeCertificateEntity { get; set; }

        public EmployeePrizePunishmentEntity employeePrizePunishment { get; set; }

        public EmployeeAbsenteeEntity employeeAbsenteeEntity { get; set; }

        public EmployeeDriversLicenseEntity employeeDriversLicenseEntity { get; set; }

        public EmployeeStudyEntity employeeStudyEntity { get; set; }

        public PrizePunishmentProcessEntity PrizePunishmentProcess { get; set; }

        /// <summary>
        /// Initialize sets this from the KeepEmployeeHistory setting, but being nullable it can
        /// also be left unset when the model is filled another way.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_HistoryOfEmployee)]
        public virtual Nullable<YesNoEnum> HistoryOfEmployee { get; set; }

        /// <summary>
        /// Only the date part is meant to matter here. Initialize sets it to DateTime.Today, which
        /// is midnight of the current day.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_HistoryExpiryDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> HistoryExpiryDate { get; set; }

        [HRDisplayName(LangEmployee.ppt_GraduatedLevel)]
        public virtual String GraduatedLevelWithUniversitySection
        {
            // For University the first university section is used, and for Master the master
            // section. For example, University with a section named "Physics" gives the translated
            // level followed by " / Physics". Every other level, or a missing study record or
            // section, gives the translated level alone.
            get
            {
                String str = "";

                // The study record and its section are checked for null before use, so a missing
                // section falls through to the plain level text instead of throwing.
                if (employeeStudyEntity != null && employeeStudyEntity.FirstUniversitySection != null && employeeEntity.GraduatedEducationLevel == EducationLevelEnum.University)
                {
                    str = NLanguageResource.Translate(employeeEntity.GraduatedEducationLevel) + " / " +
                        employeeStudyEntity.FirstUniversitySection.Name;
                }
                else if (employeeStudyEntity != null && employeeStudyEntity.MasterUniversitySection != null && employeeEntity.GraduatedEducationLevel == EducationLevelEnum.Master)
                {
                    str = NLanguageResource.Translate(employeeEntity.GraduatedEducationLevel) + " / " +
                        employeeStudyEntity.MasterUniversitySection.Name;
                }
                else
                    str = NLanguageResource.Translate(employeeEntity.GraduatedEducationLevel);

                return str;
            }
        }

        /// <summary>
        /// Replaces every entity reference with a new, empty instance, so any data the model
        /// already held is dropped.
        /// </summary>
        public void Initialize()
        {
            employeeEntity = new EmployeeEntity();
            // The three yes/no flags use three different enum types, so each default must use the
            // enum its property expects.
            employeeEntity.TerrorVictim = ShortYesNoEnum.No;
            employeeEntity.Migrant = YesNoEnum.No;
            employeeEntity.ConvictedPreviously = ByteYesNoEnum.No;
            employeeEntity.StructureEntranceDate = DateTime.Today;


            employeeIdentityEntity = new EmployeeIdentityEntity();
            bankAccountEntity = new BanksAccountEntity();
            communicationEntity = new EmployeeCommunicationEntity();
            employeeReferenceEntity = new EmployeeReferenceEntity();
            employeeExamEntity = new EmployeeExamEntity();
            employeeCompetenceEntity = new EmployeeCompetenceEntity();
            employeeRelativeEntity = new EmployeeRelativeEntity();
            bodySizesEntity = new BodySizesEntity();
            employeeExperienceEntity = new EmployeeExperienceEntity();
            employeeEducationEntity = new EmployeeEducationEntity();
            employeeCertificateEntity = new EmployeeCertificateEntity();
            employeePrizePunishment = new EmployeePrizePunishmentEntity();
            employeeAbsenteeEntity = new EmployeeAbsenteeEntity();
            employeeDriversLicenseEntity = new EmployeeDriversLicenseEntity();
            employeeStudyEntity = new EmployeeStudyEntity();
            PrizePunishmentProcess = new PrizePunishmentProcessEntity();
            // The setting is read when Initialize is called, so a later change to the setting does
            // not alter a model that is already initialized.
            HistoryOfEmployee = SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No;
            HistoryExpiryDate = DateTime.Today;
        }
    }
}
