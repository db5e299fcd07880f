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
    public enum EndpointEnum
    {
        OrgScenarioEditorActivateManager = (int)HRModulItems.OrganizationChart
    }

    // Operation bits of Dorlevel.Framework.Core.Security.Authorization.OperationType
    public enum EndpointActionCodes
    {
        View = 0x1,
        Edit = 0x100,
        Cancel = 0x100,
        Delete = 0x1000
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

    public enum BaseSecurity
    {
        Common = (int)HRModulItems.Utility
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
    }

    public static class MenuModuleType
    {
        public const int AccidentDegreeType = (int)SafetyAndHealthProgramItems.AccidentDegree;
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
        Educator = (int)HRModulItems.Education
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
        Common = (int)HRModulItems.Definition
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
}
