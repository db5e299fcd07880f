namespace Dorlevel.HR.Catalogs.Routes
{
    /// <summary>
    /// These are const, so their values are copied into every assembly that reads them when it is
    /// compiled. Changing a path means rebuilding those callers, or they keep the old path.
    /// </summary>
    public class Api
    {
        /// <summary>
        /// Every route here starts with api/v1. Editing these strings moves endpoints that clients
        /// already call, so a new version belongs in a sibling class.
        /// </summary>
        public class V1
        {
            /// <summary>
            /// These three values are bare words with no api/v1 prefix, unlike every other constant
            /// in this class.
            /// </summary>
            public const string First = "first";
            public const string Last = "last";
            public const string Count = "count";
            
            /// <summary>
            /// The {name:int} constraint lets a route match only when that segment parses as an
            /// integer, so employees/abc/approvals finds no endpoint. The name in braces must match
            /// the bound action parameter, so renaming it here means renaming it there too.
            /// </summary>
            public const string Approval = "api/v1/employees/{employeeId:int}/approvals";
            
            public const string Bank = "api/v1/banks";
            
            /// <summary>
            /// bankCode has no constraint, so any segment text matches. Adding :int would stop
            /// non-numeric bank codes from reaching the action.
            /// </summary>
            public const string BankBranch = "api/v1/banks/{bankCode}/branches";
            
            public const string ConvictedCategory = "api/v1/convicted_categories";
            
            public const string Disability = "api/v1/disabilities";
            
            public const string Language = "api/v1/languages";
            
            public const string ForeignLanguageLevel = "api/v1/foreign_language_levels";
            
            public const string ServiceRouting = "api/v1/service_routings";
            
            public const string Shift = "api/v1/shifts";
            
            public const string CodeGroup = "api/v1/code_groups";
            
            public const string Code1 = "api/v1/codes1";
            
            public const string Code2 = "api/v1/codes2";
            
            public const string Code3 = "api/v1/codes3";
            
            public const string Code4 = "api/v1/codes4";
            
            public const string Code5 = "api/v1/codes5";
            
            public const string Code6 = "api/v1/codes6";
            
            public const string Code7 = "api/v1/codes7";
            
            public const string Code8 = "api/v1/codes8";
            
            public const string DriverLicenseType = "api/v1/driver_license_types";
            
            public const string VisaType = "api/v1/visa_types";
            
            public const string Quality = "api/v1/qualities";
            
            /// <summary>
            /// The parent segment is constrained to int, so qualities/12/competences matches with
            /// qualityCode 12.
            /// </summary>
            public const string Competence = "api/v1/qualities/{qualityCode:int}/competences";
            
            public const string QualityGroup = "api/v1/quality_groups";
            
            public const string PromotionReason = "api/v1/promotion_reasons";
            
            public const string PrizePunishmentType = "api/v1/prize_punishment_types";
            
            public const string PrizePunishmentReason = "api/v1/prize_punishment_reasons";
            
            public const string AbsenceApproval = "api/v1/approvals/absences";
            
            public const string AbsenceType = "api/v1/absence_types";
            
            public const string AbsenceTypeReason = "api/v1/absence_types/{absenceTypeId:int}/reasons";
            
            public const string EarnedLeave = "api/v1/earned_leaves";
            
            public const string Leave = "api/v1/leaves";
            
            public const string Country = "api/v1/countries";
            
            public const string City = "api/v1/cities";
            
            public const string Locality = "api/v1/localities";
            
            public const string Town = "api/v1/towns";
            
            public const string MainRegion = "api/v1/main_regions";
            
            public const string SubRegion = "api/v1/sub_regions";
            
            public const string Department = "api/v1/departments";
            
            public const string Section = "api/v1/section";
            
            public const string Unit = "api/v1/units";
            
            public const string Grade = "api/v1/grades";
            
            public const string Position = "api/v1/positions";
            
            public const string Profession = "api/v1/professions";
            
            public const string OperationalArea = "api/v1/operational_areas";
            
            public const string Sector = "api/v1/sectors";
            
            public const string Employee = "api/v1/employees";
            
            /// <summary>
            /// Employee sub-resources share the employees/{employeeId:int} prefix. Keeping the same
            /// parameter name in each lets the same action parameter name bind the id on every one
            /// of them.
            /// </summary>
            public const string EmployeeBase = "api/v1/employees/{employeeId:int}/base";

            public const string EmployeeIdentity = "api/v1/employees/{employeeId:int}/identity";

            public const string EmployeeCommunication = "api/v1/employees/{employeeId:int}/communication";

            public const string EmployeeBodySize = "api/v1/employees/{employeeId:int}/body_size";

            public const string EmployeeLanguage = "api/v1/employees/{employeeId:int}/language";

            public const string EmployeePersonalDetail = "api/v1/employees/{employeeId:int}/personal_detail";

            public const string EmployeeSpecialField = "api/v1/employees/{employeeId:int}/special_field";

            public const string EmployeeBankAccount = "api/v1/employees/{employeeId:int}/bank_account";

            public const string EmployeeDriverLicense = "api/v1/employees/{employeeId:int}/driver_licenses";

            public const string EmployeeRelative = "api/v1/employees/{employeeId:int}/relatives";

            public const string EmployeeVisa = "api/v1/employees/{employeeId:int}/visas";

            public const string EmployeeCompetence = "api/v1/employees/{employeeId:int}/competences";

            public const string EmployeeCertificate = "api/v1/employees/{employeeId:int}/certificates";

            public const string EmployeeReference = "api/v1/employees/{employeeId:int}/references";

            public const string EmployeePrizePunishment = "api/v1/employees/{employeeId:int}/prize_punishments";

            public const string EmployeeExperience = "api/v1/employees/{employeeId:int}/experiences";

            public const string EmployeePositionHistory = "api/v1/employees/{employeeId:int}/position_history";
            
            public const string Certificate = "api/v1/certificates";
            
            public const string University = "api/v1/universities";
            
            public const string UniversityType = "api/v1/university_types";
            
            public const string UniversityEducationType = "api/v1/university_education_types";
            
            public const string UniversityInstitute = "api/v1/university_institutes";
            
            public const string UniversityFaculty = "api/v1/university_faculties";
            
            public const string UniversitySection = "api/v1/university_sections";
            
            public const string HighSchoolSection = "api/v1/high_school_sections";
            
            public const string HighSchoolType = "api/v1/high_school_types";
            
            public const string DebitFeature = "api/v1/debit_features";
            
            public const string DebitFeatureValue = "api/v1/debit_features/{featureCode:int}/values";
            
            public const string DebitMaterial = "api/v1/debit_materials";
            
            public const string DebitMaterialValue = "api/v1/debit_materials/{materialCode:int}/values";
            
            public const string DebitTemplate = "api/v1/debit_templates";
            
            public const string DebitTemplateItem = "api/v1/debit_templates/{templateCode:int}/items";
            
            public const string EmployeeDebitForm = "api/v1/employees/{employeeId:int}/debits";
            
            /// <summary>
            /// Both parameters must parse as integers. For example, employees/7/debits/3/items
            /// binds employeeId 7 and debitFormCode 3, while a non-numeric form code finds no
            /// route.
            /// </summary>
            public const string EmployeeDebitFormItem = "api/v1/employees/{employeeId:int}/debits/{debitFormCode:int}/items";
        }
    }
}
