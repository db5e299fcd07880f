using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    public enum ModuleTypeEnum
    {
        [HRDisplayName(LangEmployee.Employee)]
        Employee = 1,

        [HRDisplayName(LangEducation.EducationDetails)]
        Education,

        [HRDisplayName(LangEmployee.SafetyAndEmployeeHealth)]
        SafetyAndHealth,

        [HRDisplayName(LangEmployee.Recruit)]
        Recruit,

        [HRDisplayName(LangPerformance.Performance)]
        Performance,

        [HRDisplayName(LangSurveyTest.Performance)]
        SurveyTest,

        [HRDisplayName(LangAbsence.ModuleTitle)]
        Absence,

        [HRDisplayName(LangEmployee.GeneralOperations)]
        GeneralOperations,

        Approval,

        /// <summary>the B2E (employee self-service) mails (EducationPlanDAO)</summary>
        B2E,

        // the older spellings the callers use
        [HRDisplayName(LangEducation.EducationDetails)]
        Egitim = Education,
        [HRDisplayName(LangEmployee.Recruit)]
        IseAlım = Recruit,

        // the names the background jobs (079 AnnouncementNotification, DocumentNotification) give the general-operations templates
        [HRDisplayName(LangEmployee.GeneralOperations)]
        Announcement = GeneralOperations,
        [HRDisplayName(LangEmployee.GeneralOperations)]
        IsSaglikPaketi = GeneralOperations,
        // the HR administration module's templates
        [HRDisplayName(LangHRCommon.HrAdministration)]
        HrAdministration = 11,
        /// <summary>the outputs/printing module's templates, sent to an employee's work e-mail</summary>
        [HRDisplayName(LangHRCommon.ModuleOutputs)]
        Outputs = 12,
        /// <summary>the main (HR administration) module's templates: position-change mails with the position's documents</summary>
        [HRDisplayName(LangHRCommon.ModuleMain)]
        MAIN = 13,
        /// <summary>the name 032 SendMailController gives the employee templates</summary>
        [HRDisplayName(LangEmployee.Employee)]
        HREmployees = Employee,
        /// <summary>the user module's templates (the password mail of a user made for an employee)</summary>
        Users = 14,
        // the name the B2E personal information change mail gives the general-operations templates
        [HRDisplayName(LangEmployee.GeneralOperations)]
        General = GeneralOperations
    }
}
