// Module and program numbers that the HR controllers name in [NActionAuthorize]/[HrActionAuthorize] and in
// MenuItemId (module number followed by program number). Each controller file names them its own way; the
// numbers are those of the menu: HRModulItems (modules 400-417) and the *ProgramItems enums (programs).
using Dorlevel.HR.Web.Menu;

namespace Dorlevel.HR
{
    public enum OperationClaims
    {
        Common = (int)HRModulItems.Definition
    }
}

namespace Dorlevel.HR.Security.Definitions
{
    using Dorlevel.Framework.Core.Security.Authorization;

    public enum EndpointEnum
    {
        OrgScenarioEditorActivateManager = (int)HRModulItems.OrganizationChart
    }

    // Operation bits of Dorlevel.Framework.Core.Security.Authorization.OperationType
    public enum EndpointActionCodes
    {
        View = (int)OperationType.View,
        Edit = (int)OperationType.Edit,
        Cancel = (int)OperationType.Edit,
        Delete = (int)OperationType.Delete
    }
}

namespace Dorlevel.HR.Main.Controllers
{
    public enum MenuEnum
    {
        Organization = (int)HRModulItems.Utility
    }

    public enum OrgSubMenuEnum
    {
        Announcement = (int)UtilityProgramItems.Announcement
    }

    public enum EMenus
    {
        Takvim = (int)HRModulItems.Calender
    }

    public enum EAuthUpType
    {
        View = (int)CalendarItems.Calender
    }

    public enum ApplicationModuleEnum
    {
        Employees = (int)HRModulItems.Employee
    }

    public enum MenuHrEmployeesEnum
    {
        PeopleList = (int)EmployeeProgramItems.Employee
    }

    public enum BaseSecurity
    {
        Common = (int)HRModulItems.Utility,
        Absence = (int)HRModulItems.Absence
    }
}

namespace Dorlevel.HR.Employee.Controllers
{
    public enum DorlevelModule
    {
        IzinTakvimi = (int)HRModulItems.Absence
    }

    public enum IzinTakvimiMenuItems
    {
        IzinMuhasebeyeAktar = (int)AbsenceProgramItems.AbsenteeToPayloadMigrate,
        IzinMuhasebedenTersGeriAl = (int)AbsenceProgramItems.AbsenteeToPayloadRollback
    }

    public enum OldModuleEnum
    {
        Employee = (int)HRModulItems.Employee
    }

    public enum EmployeeFunctionEnum
    {
        Allocation = (int)EmployeeProgramItems.OrganizationChart,
        PeriodicExamination = (int)EmployeeProgramItems.PeriodicExamination,
        WorkAccident = (int)EmployeeProgramItems.WorkAccident
    }

    public enum ModulesOfDorlevelHR
    {
        Employee = (int)HRModulItems.Employee
    }

    public enum AuthorizationModules
    {
        Employee = (int)EmployeeProgramItems.Employee
    }

    public enum ModuleIdEnum
    {
        CalisanPanosu = (int)HRModulItems.Employee
    }

    public enum MenuItemEnum
    {
        BilgisayarAdresineGoreEslestir = (int)EmployeeProgramItems.PayloadToHrMigrate
    }

    public static class ApplicationId
    {
        public const short EMPLOYEE = (short)HRModulItems.Employee;
    }

    public static class MenuItemKeyNames
    {
        public const int EMPLOYEE = (int)EmployeeProgramItems.Employee;
    }

    public static class AuthorizationType
    {
        public const short EmployeeMngt = (short)HRModulItems.Employee;
    }

    public static class EmployeeOpType
    {
        public const int EmployeeRelativeInformation = (int)EmployeeProgramItems.EmployeeRelatives;
        public const int EmployeeReferenceInformation = (int)EmployeeProgramItems.EmployeeReference;
    }

    public static class NModule
    {
        public const short InventoryEmployee = (short)HRModulItems.Employee;
    }

    public static class NMenu
    {
        public const int EmployeeDriversLicense = (int)EmployeeProgramItems.EmployeeDriversLicense;
    }
}

namespace Dorlevel.HR.User.Controllers
{
    public enum NAuthorizationMenuItem
    {
        DGLJ = (int)HRModulItems.User
    }

    public enum NMenuMainSection
    {
        User = (int)UserProgramItems.AuthorizationGroupManagement
    }
}

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public enum HrModules
    {
        SafetyAndHealth = (int)HRModulItems.SafetyAndHealth
    }

    public enum SafetyAndHealthPermissions
    {
        MedicalExamination = (int)SafetyAndHealthProgramItems.MedicalExamination
    }

    public enum Modules
    {
        SafetyAndHealth = (int)HRModulItems.SafetyAndHealth
    }

    public enum SafetyAndHealthSubModules
    {
        PeriodicExaminaton = (int)SafetyAndHealthProgramItems.PeriodicExamination
    }

    public static class SNavigationResource
    {
        public enum Modules
        {
            SafetyAndHealth = (int)HRModulItems.SafetyAndHealth
        }
    }

    public static class NavigationUtils
    {
        public const int ConstraintDefinition = (int)SafetyAndHealthProgramItems.Constraint;
        public const int ConstraintAdd = (int)SafetyAndHealthProgramItems.Constraint;
    }

    public static class OperationPermission
    {
        public const short SafetyAndHealth = (short)HRModulItems.SafetyAndHealth;
        public const int Examination = (int)SafetyAndHealthProgramItems.Examination;
        public const int ExaminationFrequency = (int)SafetyAndHealthProgramItems.ExaminationFrequency;
    }

    public static class NModuleOperationAction
    {
        public const short ExaminationOperation = (short)HRModulItems.SafetyAndHealth;
    }

    // Program number of each examination page (MenuItemId = module + program)
    public static class NModuleOperation
    {
        public const int Show = (int)SafetyAndHealthProgramItems.Examination;
        public const int Save = (int)SafetyAndHealthProgramItems.Examination;
        public const int Update = (int)SafetyAndHealthProgramItems.Examination;
        public const int Delete = (int)SafetyAndHealthProgramItems.Examination;
    }
}

namespace Dorlevel.HR.Common.Controllers
{
    public static class MenuModuleCode
    {
        public const short SafetyAndHealth = (short)HRModulItems.SafetyAndHealth;
        // the advertisement groups are a code table of the definitions menu
        public const short Recruit = (short)HRModulItems.Definition;
    }

    public static class MenuModuleType
    {
        public const int AccidentDegreeType = (int)SafetyAndHealthProgramItems.AccidentDegree;
        public const int AdvertisementGroup = (int)DefinitionProgramItems.AdvertisementGroup;
    }

    public enum CommonOptions
    {
        Exam = (int)HRModulItems.Education
    }

    public enum CommonForms
    {
        DebitTemplates = (int)DefinitionProgramItems.DebitTemplate
    }

    public enum MenuEnum
    {
        Educator = (int)HRModulItems.Education,
        SystemDefinitions = (int)HRModulItems.Definition
    }

    public enum MenuOption
    {
        MaterialCategory = (int)DefinitionProgramItems.MaterialCategory,
        Firm = (int)DefinitionProgramItems.Firm,
        RootCauses = (int)DefinitionProgramItems.RootCauses
    }

    public enum HRMenu
    {
        CommonDefinition = (int)HRModulItems.Definition
    }

    public enum MenuCategory
    {
        Framework = (int)HRModulItems.Definition
    }

    // Module part (HRCardCheckList, Def_*) and program part (the rest) as the code-table files name them
    public enum MenuItem
    {
        HRCardCheckList = (int)HRModulItems.Definition,
        Def_WorkPeople = (int)HRModulItems.Definition,
        Def_CorpWork = (int)HRModulItems.Payroll,
        Position = (int)DefinitionProgramItems.Position,
        GradeDef = (int)DefinitionProgramItems.Grade,
        Profession = (int)DefinitionProgramItems.Profession,
        HighSchoolType = (int)DefinitionProgramItems.HighSchoolType,
        HighSchoolSection = (int)DefinitionProgramItems.HighSchoolSection,
        PromotionReason = (int)DefinitionProgramItems.PromotionReason,
        PrizePunishmentType = (int)DefinitionProgramItems.PrizePunishmentType,
        EmployeegroupDef = (int)DefinitionProgramItems.EmployeeCodeGroup,
        Employee7 = (int)DefinitionProgramItems.EmployeeCode7,
        Employee8 = (int)DefinitionProgramItems.EmployeeCode8,
        ExamType = (int)DefinitionProgramItems.ExamCategory,
        QualityGroup = (int)DefinitionProgramItems.QualityGroup
    }

    public enum MenuSubItem
    {
        // the company card is the payroll menu's company information page
        Company = (int)PayrollItems.CompanyInfos,
        ConvictedCategory = (int)DefinitionProgramItems.ConvictedCategory,
        CheckList = (int)DefinitionProgramItems.CheckList,
        CheckListType = (int)DefinitionProgramItems.CheckListType
    }

    public enum MainModule
    {
        Common = (int)HRModulItems.Definition
    }

    public static class MainMenu
    {
        public enum Common
        {
            OperationalArea = (int)DefinitionProgramItems.OperationalArea,
            MainRegion = (int)DefinitionProgramItems.MainRegion,
            Language = (int)DefinitionProgramItems.Language,
            Locality = (int)DefinitionProgramItems.Locality
        }
    }

    public enum MenuModuleEnum
    {
        HRCommon = (int)HRModulItems.Definition
    }

    public enum MenuHRCommonEnum
    {
        Banks = (int)DefinitionProgramItems.Bank,
        ExaminationDefinition = (int)DefinitionProgramItems.ExaminationType,
        ServiceRouting = (int)DefinitionProgramItems.ServiceRouting
    }

    public enum MenuItemGroup
    {
        OrganizationDefinitions = (int)HRModulItems.Definition
    }

    public enum MenuItemGroupOperationType
    {
        OrganizationalSectionDefiniton = (int)DefinitionProgramItems.OrganizationalSection
    }

    // The files write HRModules.Common.ToString() + HRModuleSections.X.ToString(): numbers, not enum names
    public static class HRModules
    {
        public const int Common = (int)HRModulItems.Definition;
    }

    public static class HRModuleSections
    {
        public const int Unit = (int)DefinitionProgramItems.Unit;
        public const int UniversityType = (int)DefinitionProgramItems.UniversityType;
        public const int UniversityEducationType = (int)DefinitionProgramItems.UniversityEducationType;
        public const int University = (int)DefinitionProgramItems.University;
        public const int UniversityFaculty = (int)DefinitionProgramItems.UniversityFaculty;
        public const int UniversitySection = (int)DefinitionProgramItems.UniversitySection;
    }

    public static class PageId
    {
        public const int Staff = (int)EducationProgramItems.Educator;
    }

    public enum HrModule
    {
        SafetyAndHealth = (int)HRModulItems.SafetyAndHealth
    }

    public enum ESafetyAndHealthModule
    {
        ERecete = 10
    }

    public enum EducationMenuNo
    {
        Location = (int)EducationProgramItems.Location
    }

    public enum TypeCode
    {
        Education = (int)HRModulItems.Education
    }

    public enum MenuIdEnum
    {
        Common = (int)HRModulItems.Definition,
        Employee = (int)DefinitionProgramItems.DocumentGroup
    }

    public enum ModuleTypeEnum
    {
        HumanResources = (int)HRModulItems.Definition
    }

    public enum HRModuleTypeEnum
    {
        SafetyAndHealth = (int)DefinitionProgramItems.ReferralType,
        Common = (int)DefinitionProgramItems.ForeignLanguageLevel
    }
}

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public enum HrOperations
    {
        Organization = (int)HRModulItems.OrganizationChart
    }

    public enum OrganizationOperationsBase
    {
        View = (int)OrganizationChartItems.HeadCount
    }

    public static class PageType
    {
        public const short HeadCountPosition = (short)HRModulItems.OrganizationChart;
    }

    public static class HrResourceEnum
    {
        public const short OrgScenario = (short)HRModulItems.OrganizationChart;
    }

    public static class Application
    {
        public const short OrgChart = (short)HRModulItems.OrganizationChart;
    }
}

// 080 B2E AbsenteeController (the employee's leave requests): MenuItemId = HRModule.L2E followed by MenuItem.EMP_ABSENTEE
namespace Dorlevel.HR.B2E.Controllers
{
    public enum HRModule
    {
        L2E = (int)HRModulItems.PersonalTab
    }
}

namespace Dorlevel.HR.Entity.Authorization
{
    public enum MenuItem
    {
        EMP_ABSENTEE = (int)AbsenceProgramItems.HRAbsenceOperations
    }
}
