/*
 * Builds the HR module's lookup catalog. A single static method creates one LookUpDefinition per
 * picker and passes it to CatalogRepository.LookUp.Register, which comes from the referenced
 * framework namespace. Each definition links a CatalogKey to an entity or DTO type, named twice:
 * once as a short name and once as a namespace-qualified name with its assembly after a comma. It
 * also links the key to relative controller and action routes for autocomplete, in most entries
 * for a lookup dialog, and in many for an add screen. No state lives in this class, and every
 * effect lands in the shared repository in the order the calls appear, so the definitions exist
 * there only after Initialize has run.
 */
using Dorlevel.Framework.Web;

namespace Dorlevel.HR.Web.LookUp
{
    /// <summary>
    /// Has no fields and no instance members, so creating an instance does nothing useful; all the
    /// work is in the static Initialize.
    /// </summary>
    public class HRLookUpConfigurator
    {

        /// <summary>
        /// Registers every HR lookup definition in one straight sequence, with no branching, no
        /// return value and no error handling. If Register or a property setter throws, the method
        /// stops: earlier definitions stay registered and later ones are never submitted. Nothing
        /// stops a second call from submitting every definition again. What the repository does
        /// with a repeated CatalogKey is decided inside Register, not here.
        /// </summary>
        public static void Initialize()
        {
         

                // Country picker. Autocomplete goes to the shared ../HRCommon/Home controller,
                // while the lookup dialog and the Add screen both go to the dedicated
                // ../HRCommon/Country controller. The ../ prefix makes each route relative rather
                // than rooted, so the URL it reaches depends on the base it is combined with.
                // Properties not set here, such as ReturnColumns, keep whatever default
                // LookUpDefinition gives them.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Country_HR",
                    EntityName = "CountriesEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.CountriesEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetCountry",
                    LookUpController = "../HRCommon/Country",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Country",
                    CustomEditAction = "Add",
                   
                });

                // City picker with the same three-route layout as the country entry. Its
                // autocomplete action is GetCitiesByCountry. This definition holds no filter
                // value, so anything used to narrow the results must reach that action from the
                // calling screen.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_City_HR",
                    EntityName = "CitiesEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.CitiesEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetCitiesByCountry",
                    LookUpController = "../HRCommon/City",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/City",
                    CustomEditAction = "Add",
                   
                });

                // Town picker. The four geographic entities (country, city, town and locality) are
                // registered back to back with one shape. Each uses the shared Home controller for
                // autocomplete and a controller named after the entity for LookUp and Add.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Town_HR",
                    EntityName = "TownEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.TownEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetTownByCity",
                    LookUpController = "../HRCommon/Town",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Town",
                    CustomEditAction = "Add",
                   
                });

                // Locality picker, the last of the geographic group. Its FullEntityName gives the
                // Common namespace path first and then, after the comma, the Dorlevel.HR.Entity
                // assembly that holds the type.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Locality_HR",
                    EntityName = "LocalityEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.LocalityEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetLocalityByTown",
                    LookUpController = "../HRCommon/Locality",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Locality",
                    CustomEditAction = "Add",
                   
                });

                // Operational area picker. Its type sits in the Employee namespace, not Common,
                // yet its routes still point at ../HRCommon controllers. The namespace in
                // FullEntityName and the controller path are separate strings and need not agree.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OperationalArea_HR",
                    EntityName = "OperationalAreaEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.OperationalAreaEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetOperationalArea",
                    LookUpController = "../HRCommon/OperationalArea",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/OperationalArea",
                    CustomEditAction = "Add",

                });


                // Sector picker with the same route shape as the operational area entry: GetSector
                // autocompletes on ../HRCommon/Home, and LookUp and Add run on ../HRCommon/Sector.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Sector_HR",
                    EntityName = "SectorEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.SectorEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetSector",
                    LookUpController = "../HRCommon/Sector",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Sector",
                    CustomEditAction = "Add",
                   
                });

                // Language picker bound to LanguageEntity. The next entry reuses the same
                // ../HRCommon/Language lookup and add routes with a DTO type and a different
                // autocomplete action, so a change to that controller affects both keys.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Language_HR",
                    EntityName = "LanguageEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.LanguageEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetLanguage",
                    LookUpController = "../HRCommon/Language",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Language",
                    CustomEditAction = "Add",
                   
                });
            // DTO twin of _Language_HR. It binds LanguageDTO from the Dorlevel.HR.DTO assembly and
            // autocompletes through GetLanguageDTO, but its LookUp and Add route strings are
            // identical to the entity version's.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_LanguageDTO_HR",
                EntityName = "LanguageDTO",
                FullEntityName = "Dorlevel.HR.DTO.School.LanguageDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/Home",
                AutoCompleteAction = "GetLanguageDTO",
                LookUpController = "../HRCommon/Language",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/Language",
                CustomEditAction = "Add",
            });

            // Language level DTO picker. Its lookup and add routes go to
            // ../HRCommon/ForeignLanguageLevel, the same controller the _ForeignLanguageLevel
            // entry uses further down for its entity type.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_LanguageLevelDTO_HR",
                EntityName = "LanguageLevelDTO",
                FullEntityName = "Dorlevel.HR.DTO.School.LanguageLevelDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/Home",
                AutoCompleteAction = "GetLanguageLevelDTO",
                LookUpController = "../HRCommon/ForeignLanguageLevel",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/ForeignLanguageLevel",
                CustomEditAction = "Add",
            });

                // Main region picker. The entity sits under the GeographicalDefinitions
                // sub-namespace, so FullEntityName carries that extra segment. A path that does
                // not match the assembly's real namespace names a type that cannot be found.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_MainRegion_HR",
                    EntityName = "MainRegionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.GeographicalDefinitions.MainRegionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetMainRegion",
                    LookUpController = "../HRCommon/MainRegion",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/MainRegion",
                    CustomEditAction = "Add",
                   
                });

                // Sub-region picker. It autocompletes through GetSubRegionsByMainRegion on the
                // shared Home controller and uses the SubRegion controller's plain LookUp action
                // for the dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_SubRegion_HR",
                    EntityName = "SubRegionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.GeographicalDefinitions.SubRegionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetSubRegionsByMainRegion",
                    LookUpController = "../HRCommon/SubRegion",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/SubRegion",
                    CustomEditAction = "Add",
                   
                });

                // Second key for SubRegionEntity. It differs from _SubRegion_HR in both the
                // autocomplete action (GetSubRegionByGeneral) and the lookup action
                // (LookUpByGeneral), so one type backs two pickers with separate endpoints. Its
                // key has no _HR suffix, and callers must use the string exactly as written.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_SubRegionByGeneral",
                    EntityName = "SubRegionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.GeographicalDefinitions.SubRegionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetSubRegionByGeneral",
                    LookUpController = "../HRCommon/SubRegion",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/SubRegion",
                    CustomEditAction = "Add",

                });

                // Company picker. Among the routes, only the autocomplete pair is given, so this
                // key has no lookup dialog and no add route. Its autocomplete runs on
                // ../Employee/EmployeePosition rather than on an HRCommon controller.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Company",
                    EntityName = "CompanyEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.CompanyEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/EmployeePosition",
                    AutoCompleteAction = "GetCompany",
                });

                // DTO counterpart of _Company. It binds OldCompanyDTO and uses the GetCompanyDTO
                // action on the same EmployeePosition controller, and like _Company it has no
                // lookup or add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CompanyDTO",
                    EntityName = "OldCompanyDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.OldCompanyDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Employee/EmployeePosition",
                    AutoCompleteAction = "GetCompanyDTO",
                });

                // Account code DTO picker. It has autocomplete only, served by GetAccountCodeDTO
                // on ../Employee/Home.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_AccountCodeDTO",
                    EntityName = "AccountCodeDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.AccountCodeDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetAccountCodeDTO",
                });

                // Autocomplete-only picker. The key is _WageTypeDTO, while the bound type and the
                // action are KYKM_DTO and GetKYKM_DTO. The key and the type name are independent
                // strings, so renaming one leaves the other unchanged.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_WageTypeDTO",
                    EntityName = "KYKM_DTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.KYKM_DTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetKYKM_DTO",
                });

                // Employee picker that sets ReturnColumns to Code;Name;Description: three column
                // names, semicolon-separated, in that order. Autocomplete and lookup both use
                // ../Employee/Home, and no add route is given. Several later employee keys copy
                // this exact ReturnColumns string.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeSummary",
                    EntityName = "EmployeeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployee",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "LookUp",
                    ReturnColumns = "Code;Name;Description",
                });


                // Same entity, lookup route and ReturnColumns as _EmployeeSummary. Apart from the
                // key, only the autocomplete action differs (GetEmployeeWithEmployeeCode), so both
                // keys open the same lookup dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeSummaryWithEmployeeCode",
                    EntityName = "EmployeeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployeeWithEmployeeCode",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "LookUp",
                    ReturnColumns = "Code;Name;Description",
                });

                // Participant picker. Its lookup goes to a dedicated action,
                // LookUpEmployeeEducationParticipant, on ../Employee/Home instead of the generic
                // LookUp, and it keeps the three-column ReturnColumns of the employee keys.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeEmployeeEducationParticipant",
                    EntityName = "EmployeeEducationParticipantEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEmployeeEducationParticipantEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployeeEducationParticipant",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "LookUpEmployeeEducationParticipant",
                    ReturnColumns = "Code;Name;Description",
                });


                // Supervisor picker on EmployeeEntity. Compared with _EmployeeSummary, it changes
                // both the autocomplete action (GetSupervisorEmployee) and the lookup action
                // (LookUpForSupervisor), while ReturnColumns stays Code;Name;Description.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeSupervisor",
                    EntityName = "EmployeeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetSupervisorEmployee",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "LookUpForSupervisor",
                    ReturnColumns = "Code;Name;Description",
                });

            // DTO-based employee picker. It binds EmployeeDTO from Dorlevel.HR.DTO, autocompletes
            // through GetEmployeeForDto and uses LookUpForDTO for the dialog, all on
            // ../Employee/Home, with the standard three return columns.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeSummaryForDto",
                EntityName = "EmployeeDTO",
                FullEntityName = "Dorlevel.HR.DTO.Employee.EmployeeDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeForDto",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUpForDTO",
                ReturnColumns = "Code;Name;Description",
            });
            // Picker served by one action on one controller. AutoCompleteAction and LookUpAction
            // are both GetLookupList on ../B2E/EarnedUsedRemainingList, so typing and opening the
            // dialog reach the same endpoint, and that action must answer both kinds of request.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeForManagerId",
                EntityName = "B2ECalculatedAbsenteeLookUpDTO",
                FullEntityName = "Dorlevel.HR.DTO.B2E.B2ECalculatedAbsenteeLookUpDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../B2E/EarnedUsedRemainingList",
                AutoCompleteAction = "GetLookupList",
                LookUpController = "../B2E/EarnedUsedRemainingList",
                LookUpAction = "GetLookupList",
                ReturnColumns = "Code;Name;Description",
            });


                // Employee picker that overrides only the autocomplete action
                // (GetEmployeeBySurveyTest). Its lookup dialog is the generic LookUp on
                // ../Employee/Home, shared with _EmployeeSummary.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeSurveyTest",
                    EntityName = "EmployeeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployeeBySurveyTest",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "LookUp",
                    ReturnColumns = "Code;Name;Description",
                });
                // Employee picker with dedicated actions for both paths: GetAllEmployees for
                // autocomplete and LookUpForAll for the dialog. It keeps the common three return
                // columns.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeForAll",
                EntityName = "EmployeeEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetAllEmployees",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUpForAll",
                ReturnColumns = "Code;Name;Description",
            });

                // Autocomplete-only summary picker routed to ../B2E/Home. No ReturnColumns is set,
                // so the columns depend on LookUpDefinition's default for that property.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_B2EEmployeeSummary",
                EntityName = "B2EEmployeeSummaryEntity",
                FullEntityName = "Dorlevel.HR.Entity.B2E.B2EEmployeeSummaryEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../B2E/Home",
                AutoCompleteAction = "GetB2EEmployeeSummary"
            });

            // Autocomplete-only picker on the same ../B2E/Home controller as the entry above. It
            // binds B2EEmployeePositionHistoryEntity and calls GetB2EEmployeeSummaryForAbsentee,
            // so the two keys share a controller but not an action or a type.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_B2EEmployeeSummaryForAbsentee",
                EntityName = "B2EEmployeePositionHistoryEntity",
                FullEntityName = "Dorlevel.HR.Entity.B2E.B2EEmployeePositionHistoryEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../B2E/Home",
                AutoCompleteAction = "GetB2EEmployeeSummaryForAbsentee"
            });


                // Promotion reason picker with split controllers. Autocomplete goes to
                // ../Employee/EmployeePosition, while lookup and add go to
                // ../HRCommon/PromotionReason, so moving one action does not move the other.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PromotionReason",
                    EntityName = "PromotionReasonEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.PromotionReasonEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/EmployeePosition",
                    AutoCompleteAction = "GetPromotionReason",
                    LookUpController = "../HRCommon/PromotionReason",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/PromotionReason",
                    CustomEditAction = "Add",
                   
                });

                // Organizational section picker. The OrganizationalDefinitions segment is part of
                // its FullEntityName, and autocomplete runs through
                // GetOrganizationalSectionBySubRegion on the shared Home controller.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrganizationalSection_HR",
                    EntityName = "OrganizationalSectionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.OrganizationalSectionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetOrganizationalSectionBySubRegion",
                    LookUpController = "../HRCommon/OrganizationalSection",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/OrganizationalSection",
                    CustomEditAction = "Add",
                   
                });

                // ByGeneral variant of the section picker. It keeps the type and the Add route but
                // uses GetOrganizationalSectionByGeneral for autocomplete and LookUpByGeneral for
                // the dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrganizationalSectionByGeneral",
                    EntityName = "OrganizationalSectionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.OrganizationalSectionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetOrganizationalSectionByGeneral",
                    LookUpController = "../HRCommon/OrganizationalSection",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/OrganizationalSection",
                    CustomEditAction = "Add",
                    
                });

                // Department picker that autocompletes through GetDepartmentByOrgSection. The
                // action's name refers to the section entity registered in the two entries above,
                // and lookup and add run on ../HRCommon/Department.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Department_HR",
                    EntityName = "DepartmentEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.DepartmentEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetDepartmentByOrgSection",
                    LookUpController = "../HRCommon/Department",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Department",
                    CustomEditAction = "Add",
                   
                });

                // Unit picker that autocompletes through GetUnitByDept. Lookup and add both run on
                // ../HRCommon/Unit.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Unit_HR",
                    EntityName = "UnitEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.UnitEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetUnitByDept",
                    LookUpController = "../HRCommon/Unit",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Unit",
                    CustomEditAction = "Add",
                   
                });

                // ByGeneral variant for DepartmentEntity, following the section pattern:
                // autocomplete through GetDepartmentByGeneral, a LookUpByGeneral dialog and the
                // ordinary Add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DepartmentByGeneral",
                    EntityName = "DepartmentEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.DepartmentEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetDepartmentByGeneral",
                    LookUpController = "../HRCommon/Department",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/Department",
                    CustomEditAction = "Add",
                   
                });

                // ByGeneral variant for MainRegionEntity, paired with _MainRegion_HR. The two keys
                // share the type and the Add route and differ in their autocomplete and lookup
                // actions.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_MainRegionByGeneral",
                    EntityName = "MainRegionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.GeographicalDefinitions.MainRegionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetMainRegionByGeneral",
                    LookUpController = "../HRCommon/MainRegion",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/MainRegion",
                    CustomEditAction = "Add",
                 
                });

                // ByGeneral variant for PositionEntity. The plain _Position_HR key registered
                // further down uses GetPositionByUnit and the LookUp action instead.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PositionByGeneral",
                    EntityName = "PositionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.PositionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetPositionByGeneral",
                    LookUpController = "../HRCommon/Position",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/Position",
                    CustomEditAction = "Add",
                  
                });

                // ByGeneral variant for UnitEntity, the counterpart of _Unit_HR above. It uses
                // GetUnitByGeneral and LookUpByGeneral on the same two controllers.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UnitByGeneral",
                    EntityName = "UnitEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.UnitEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetUnitByGeneral",
                    LookUpController = "../HRCommon/Unit",
                    LookUpAction = "LookUpByGeneral",
                    CustomEditController = "../HRCommon/Unit",
                    CustomEditAction = "Add",
                    
                });

                // Grade picker with the organizational-definition route layout and a plain
                // GetGrade autocomplete that carries no "By" qualifier in its name.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Grade_HR",
                    EntityName = "GradeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.GradeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetGrade",
                    LookUpController = "../HRCommon/Grade",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Grade",
                    CustomEditAction = "Add",
                    
                });

                // Plain position picker that autocompletes through GetPositionByUnit. Its
                // ByGeneral counterpart is registered earlier. Each Register call here is
                // independent, so their relative order in this method carries no meaning.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Position_HR",
                    EntityName = "PositionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.PositionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetPositionByUnit",
                    LookUpController = "../HRCommon/Position",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Position",
                    CustomEditAction = "Add",
                   
                });

                // Document group picker. Its entity lives in the Common namespace directly, not in
                // OrganizationalDefinitions.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DocumentGroup_HR",
                    EntityName = "DocumentGroupEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.DocumentGroupEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetDocumentGroup",
                    LookUpController = "../HRCommon/DocumentGroup",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/DocumentGroup",
                    CustomEditAction = "Add",
                   
                });

                // Profession picker in the OrganizationalDefinitions namespace, using the standard
                // HRCommon Home, LookUp and Add layout.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Profession_HR",
                    EntityName = "ProfessionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.OrganizationalDefinitions.ProfessionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetProfession",
                    LookUpController = "../HRCommon/Profession",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Profession",
                    CustomEditAction = "Add",
                   
                });

            // Service routing picker with the standard layout. C# object initializers accept both
            // the trailing comma after CustomEditAction and the blank line before the closing
            // brace.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_ServiceRouting",
                EntityName = "ServiceRoutingEntity",
                FullEntityName = "Dorlevel.HR.Entity.Common.ServiceRoutingEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../HRCommon/Home",
                AutoCompleteAction = "GetServiceRouting",
                LookUpController = "../HRCommon/ServiceRouting",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/ServiceRouting",
                CustomEditAction = "Add",

            });

            // Autocomplete-only picker on ../Employee/OrgChart. It returns
            // PositionHistoryTempEntity items through GetSupervisorInOrg.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_PositionHistory",
                EntityName = "PositionHistoryTempEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.PositionHistoryTempEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/OrgChart",
                AutoCompleteAction = "GetSupervisorInOrg",
            });

            // Employee picker that mixes controllers. Autocomplete comes from ../Employee/OrgChart
            // (GetUnassignedEmployee), while the dialog is the generic LookUp on ../Employee/Home.
            // ReturnColumns is not set here, unlike _EmployeeSummary, which shares that dialog.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_UnassignedEmployee",
                EntityName = "EmployeeEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/OrgChart",
                AutoCompleteAction = "GetUnassignedEmployee",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUp",
            });


            // Autocomplete-only debit feature value DTO picker. Its controller is named after the
            // type rather than being a shared Home controller.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_DebitFeatureValue",
                EntityName = "DebitFeatureValueDTO",
                FullEntityName = "Dorlevel.HR.DTO.Debit.DebitFeatureValueDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/DebitFeatureValue",
                AutoCompleteAction = "GetDebitFeatureValues",
            });

            // Autocomplete-only debit template DTO picker. The _DebitTemplate key further down
            // binds the entity type and reaches it through ../Employee/Home.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_DebitTemplateDto",
                EntityName = "DebitTemplateDTO",
                FullEntityName = "Dorlevel.HR.DTO.Debit.DebitTemplateDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/DebitTemplate",
                AutoCompleteAction = "GetDebitTemplates",
            });

            // Committee picker whose ReturnColumns puts Id first and ends with a semicolon. A
            // plain String.Split(';') on "Id;Code;Name;" yields four items, the last one empty.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SuggestionCommittee",
                EntityName = "SuggestionCommitteeDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionCommitteeDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionCommittee",
                AutoCompleteAction = "GetCommittee",
                LookUpController = "../HRCommon/SuggestionCommittee",
                LookUpAction = "LookUp",
                ReturnColumns = "Id;Code;Name;"
            });

            // Autocomplete-only situation picker. Its ReturnColumns asks for LongDescription where
            // most entries ask for Description, and it ends with a trailing semicolon like the
            // committee entry.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SuggestionSituation",
                EntityName = "SuggestionSituationDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionSituationDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionSituation",
                AutoCompleteAction = "GetSituation",
                ReturnColumns = "Code;Name;LongDescription;"
            });

            // Category picker that uses one controller, ../HRCommon/SuggestionCategory, for both
            // autocomplete and lookup, and has no add route.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SuggestionCategory",
                EntityName = "SuggestionCategoryDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionCategoryDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionCategory",
                AutoCompleteAction = "GetCategories",
                LookUpController = "../HRCommon/SuggestionCategory",
                LookUpAction = "LookUp"
            });

            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_UnassignedSuggestion",
                EntityName = "SuggestionDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionCategory",
                AutoCompleteAction = "GetUnassignedSuggestions",
            });


            // Design picker. Autocomplete comes from ../HRMain/Printing through
            // GetDesignDtoByVoucherType, and the dialog is the custom-named PrintDesignLookUp
            // action on ../HRCommon/PrintDesign.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Design",
                EntityName = "DesignDTO",
                FullEntityName = "Dorlevel.HR.DTO.Printing.DesignDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRMain/Printing",
                AutoCompleteAction = "GetDesignDtoByVoucherType",
                LookUpController = "../HRCommon/PrintDesign",
                LookUpAction = "PrintDesignLookUp"
            });


            // Autocomplete-only debit material DTO picker on its own ../HRCommon/DebitMaterial
            // controller.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_DebitMaterial",
                EntityName = "DebitMaterialDTO",
                FullEntityName = "Dorlevel.HR.DTO.Debit.DebitMaterialDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/DebitMaterial",
                AutoCompleteAction = "GetDebitMaterial",
            });

            // Autocomplete-only second-manager picker on ../Employee/OrgChart. It binds
            // OrganizationDetailToSelectEntity from the OrganizationChart namespace.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SecondManager",
                EntityName = "OrganizationDetailToSelectEntity",
                FullEntityName = "Dorlevel.HR.Entity.OrganizationChart.OrganizationDetailToSelectEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/OrgChart",
                AutoCompleteAction = "GetSecondSupervisor",
            });

            // Inactive-side variant of the second-manager picker. It binds
            // PositionHistoryToSelectEntity and calls GetSecondSupervisorInActive. Its
            // ReturnColumns has two entries, PositionItemId and Description, with no Code or Name
            // column.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SecondManagerInActive",
                EntityName = "PositionHistoryToSelectEntity",
                FullEntityName = "Dorlevel.HR.Entity.OrganizationChart.PositionHistoryToSelectEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/OrgChart",
                AutoCompleteAction = "GetSecondSupervisorInActive",
                ReturnColumns = "PositionItemId;Description"
            });
            // Employee group code picker. Autocomplete comes from ../Employee/Home, and lookup and
            // add run on ../HRCommon/EmployeeCodeGroup. The eight numbered code entries that
            // follow repeat this shape with the digit changed in the key, type, action and
            // controller.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeGroupCode",
                EntityName = "EmployeeCodeGroupEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCodeGroupEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeGroupCodeList",
                LookUpController = "../HRCommon/EmployeeCodeGroup",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCodeGroup",
                CustomEditAction = "Add",

            });

            // First of the numbered code pickers. The digit 1 appears in five separate strings
            // (key, both type names, action, controller), and nothing here derives one from
            // another, so each must be edited by hand.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode1",
                EntityName = "EmployeeCode1Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode1Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode1List",
                LookUpController = "../HRCommon/EmployeeCode1",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode1",
                CustomEditAction = "Add",

            });

            // Numbered code 2. It matches the code 1 entry except for the digit in each string.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode2",
                EntityName = "EmployeeCode2Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode2Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode2List",
                LookUpController = "../HRCommon/EmployeeCode2",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode2",
                CustomEditAction = "Add",

            });

            // Numbered code 3. The lookup and add routes point at ../HRCommon/EmployeeCode3, and
            // autocomplete points at GetEmployeeCode3List on the shared Employee Home controller.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode3",
                EntityName = "EmployeeCode3Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode3Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode3List",
                LookUpController = "../HRCommon/EmployeeCode3",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode3",
                CustomEditAction = "Add",

            });

            // Numbered code 4, same shape as the others. Its FullEntityName points into the
            // Employee namespace of Dorlevel.HR.Entity.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode4",
                EntityName = "EmployeeCode4Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode4Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode4List",
                LookUpController = "../HRCommon/EmployeeCode4",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode4",
                CustomEditAction = "Add",

            });

            // Numbered code 5, same shape as the others.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode5",
                EntityName = "EmployeeCode5Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode5Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode5List",
                LookUpController = "../HRCommon/EmployeeCode5",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode5",
                CustomEditAction = "Add",

            });

            // Numbered code 6, same shape as the others.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode6",
                EntityName = "EmployeeCode6Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode6Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode6List",
                LookUpController = "../HRCommon/EmployeeCode6",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode6",
                CustomEditAction = "Add",

            });

            // Numbered code 7, same shape as the others.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode7",
                EntityName = "EmployeeCode7Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode7Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode7List",
                LookUpController = "../HRCommon/EmployeeCode7",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode7",
                CustomEditAction = "Add",

            });

            // Numbered code 8, the last of the numbered series. A further code would need a new
            // entry built the same way.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeCode8",
                EntityName = "EmployeeCode8Entity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeCode8Entity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeCode8List",
                LookUpController = "../HRCommon/EmployeeCode8",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EmployeeCode8",
                CustomEditAction = "Add",

            });

            // Disability picker. Autocomplete runs through GetDisabilityCodes on ../Employee/Home,
            // and lookup and add run on ../HRCommon/Disability.
            CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Disability",
                    EntityName = "DisabilityEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.DisabilityEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetDisabilityCodes",
                    LookUpController = "../HRCommon/Disability",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Disability",
                    CustomEditAction = "Add",
                
                });

                // Convicted category picker. Autocomplete runs through GetConvictedCategoryCodes
                // on ../Employee/Home, and lookup and add run on ../HRCommon/ConvictedCategory.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ConvictedCategory",
                    EntityName = "ConvitedCategoryEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.ConvitedCategoryEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetConvictedCategoryCodes",
                    LookUpController = "../HRCommon/ConvictedCategory",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/ConvictedCategory",
                    CustomEditAction = "Add",

                });

                // Shift picker. Autocomplete runs through GetShifts on ../Employee/Home, and
                // lookup and add run on ../HRCommon/Shift.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Shift",
                    EntityName = "ShiftEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.ShiftEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetShifts",
                    LookUpController = "../HRCommon/Shift",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Shift",
                    CustomEditAction = "Add",
                  
                });

                // Quality picker whose dialog is the GetCompetenceQuality action on
                // ../Employee/Home rather than a LookUp action on a dedicated controller. It has
                // no add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Quality",
                    EntityName = "QualityEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.QualityEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetQuality",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "GetCompetenceQuality",
                
                });

                // Competence picker. Autocomplete runs on ../Employee/Home, and lookup and add run
                // on ../HRCommon/Competence.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Competence",
                    EntityName = "CompetenceEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CompetenceEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetCompetences",
                    LookUpController = "../HRCommon/Competence",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Competence",
                    CustomEditAction = "Add",
                    
                });

                // ByGeneral competence variant. Unlike the organizational ByGeneral entries, it
                // keeps the plain LookUp dialog and changes only the autocomplete action.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CompetenceByGeneral",
                    EntityName = "CompetenceEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CompetenceEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetCompetenceByGeneral",
                    LookUpController = "../HRCommon/Competence",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Competence",
                    CustomEditAction = "Add",
                   
                });

                // Driver's license type picker. The lookup and add controller is
                // DriverLicenseType, which differs from the DriversLicense spelling in the key and
                // the autocomplete action, so each string must be kept as written.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DriversLicense",
                    EntityName = "DriversLicenseTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.DriversLicenseTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetDriversLicense",
                    LookUpController = "../HRCommon/DriverLicenseType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/DriverLicenseType",
                    CustomEditAction = "Add",
                   
                });

                // Bank picker on the shared ../HRCommon/Home controller, with lookup and add on
                // ../HRCommon/Bank.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Bank",
                    EntityName = "BanksEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.BanksEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/Home",
                    AutoCompleteAction = "GetBank",
                    LookUpController = "../HRCommon/Bank",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Bank",
                    CustomEditAction = "Add",
                   
                });

                // Branch picker. Autocomplete (GetBankBranchsByCity) runs on ../Employee/Home,
                // while the bank entry above autocompletes on ../HRCommon/Home, so the two related
                // pickers reach different controllers.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Branch",
                    EntityName = "HRBankBranchEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.HRBankBranchEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetBankBranchsByCity",
                    LookUpController = "../HRCommon/BankBranch",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/BankBranch",
                    CustomEditAction = "Add",
                   
                });

                // Prize and punishment type picker. Autocomplete runs on ../Employee/Home, and
                // lookup and add run on a controller of the same name under HRCommon.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PrizePunishmentType",
                    EntityName = "PrizePunishmentTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.PrizePunishmentTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetPrizePunishmentType",
                    LookUpController = "../HRCommon/PrizePunishmentType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/PrizePunishmentType",
                    CustomEditAction = "Add",
                   
                });

                // Reason DTO picker that sets CodeIsInteger to true and SummaryPkParamName to Id,
                // and lists Id last in its ReturnColumns. _VisaTypeDTO and the accident degree,
                // injury and organ entries repeat these property values.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_PrizePunishmentReasonDTO",
                EntityName = "PrizePunishmentReasonDTO",
                FullEntityName = "Dorlevel.HR.DTO.Common.PrizePunishmentReasonDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/PrizePunishmentReason",
                AutoCompleteAction = "GetPrizePunishmentReasons",
                LookUpController = "../HRCommon/PrizePunishmentReason",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/PrizePunishmentReason",
                CustomEditAction = "Add",
                ReturnColumns = "Code;Name;Description;Id",
                CodeIsInteger = true,
                SummaryPkParamName = "Id"
            });

                // Name picker bound to EmployeeNameEntity. Its dialog uses the NameLookUp action
                // on ../Employee/Home.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeName",
                    EntityName = "EmployeeNameEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeNameEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployeeName",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "NameLookUp",
                   
                });

                // Surname picker that shares EmployeeNameEntity and ../Employee/Home with
                // _EmployeeName. Apart from the key, only the two actions differ:
                // GetEmployeeSurname and SurnameLookUp.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EmployeeSurname",
                    EntityName = "EmployeeNameEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeNameEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetEmployeeSurname",
                    LookUpController = "../Employee/Home",
                    LookUpAction = "SurnameLookUp",
                 
                });

                // Checklist item picker. Autocomplete runs on ../Employee/EmployeeCheckList and
                // lookup on ../HRCommon/CheckList, and there is no add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CheckListItem",
                    EntityName = "CheckListEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CheckListEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/EmployeeCheckList",
                    AutoCompleteAction = "GetCheckListItem",
                    LookUpController = "../HRCommon/CheckList",
                    LookUpAction = "LookUp",
                });

                // Checklist type picker with the same split as the item entry: EmployeeCheckList
                // for autocomplete and CheckListType for the dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CheckListItemType",
                    EntityName = "CheckListTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CheckListTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/EmployeeCheckList",
                    AutoCompleteAction = "GetCheckListItemType",
                    LookUpController = "../HRCommon/CheckListType",
                    LookUpAction = "LookUp",
                });

                // Foreign language level picker. Its lookup and add routes match those of
                // _LanguageLevelDTO_HR above, while its type and its autocomplete action
                // (GetForeignLanguageLevels on ../Employee/Home) are different.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ForeignLanguageLevel",
                    EntityName = "ForeignLanguageLevel",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.ForeignLanguageLevel,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetForeignLanguageLevels",
                    LookUpController = "../HRCommon/ForeignLanguageLevel",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/ForeignLanguageLevel",
                    CustomEditAction = "Add"
                });

                // Autocomplete-only picker served by ../OrganizationManagement/Scenario. It
                // returns PositionHistoryACEntity items through GetPositionToBeNode.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_PositionToBeNode",
                EntityName = "PositionHistoryACEntity",
                FullEntityName = "Dorlevel.HR.Entity.OrganizationChart.PositionHistoryACEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../OrganizationManagement/Scenario",
                AutoCompleteAction = "GetPositionToBeNode"
            });

                // Autocomplete-only debit template entity picker on ../Employee/Home. It is the
                // entity counterpart of the _DebitTemplateDto key.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_DebitTemplate",
                EntityName = "DebitTemplateEntity",
                FullEntityName = "Dorlevel.HR.Entity.Debit.DebitTemplateEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetDebitTemplatesEntity",
            });

            // Employee lookup DTO picker. It uses the generic LookUp action on ../Employee/Home
            // and the three standard return columns.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeDtoSummary",
                EntityName = "EmployeeLookUpDTO",
                FullEntityName = "Dorlevel.HR.DTO.Employee.EmployeeLookUpDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeDto",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUp",
                ReturnColumns = "Code;Name;Description",
            });

            // Employee summary DTO picker with its own dialog action, EmployeeSummaryLookUp. Its
            // return columns are the usual Code;Name;Description.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeDtoGeneralSummary",
                EntityName = "EmployeeSummaryDTO",
                FullEntityName = "Dorlevel.HR.DTO.Employee.EmployeeSummaryDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetSummaryEmployeeDto",
                LookUpController = "../Employee/Home",
                LookUpAction = "EmployeeSummaryLookUp",
                ReturnColumns = "Code;Name;Description",
            });

            // Survey-test employee DTO picker. Its properties appear in a different order from the
            // neighbouring entries, with the routes before the type names. Assignment order in an
            // initializer matters only if LookUpDefinition's setters depend on each other.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeDTOSurveyTest",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeDtoBySurveyTest",
                EntityName = "EmployeeLookUpDTO",
                FullEntityName = "Dorlevel.HR.DTO.Employee.EmployeeLookUpDTO,Dorlevel.HR.DTO",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUp",
                ReturnColumns = "Code;Name;Description",
            });


            // Name and surname picker. It uses dedicated actions for both paths on
            // ../Employee/Home and sets no ReturnColumns.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeNameSurname",
                EntityName = "EmployeeNameSurnameEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeNameSurnameEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeNameSurname",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUpEmployeeNameSurname",
            });


            // Active-only counterpart of the name and surname picker. Each of its strings adds an
            // Active suffix to the corresponding string in the entry above.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EmployeeNameSurnameActive",
                EntityName = "EmployeeNameSurnameActiveEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.EmployeeNameSurnameActiveEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Employee/Home",
                AutoCompleteAction = "GetEmployeeNameSurnameActive",
                LookUpController = "../Employee/Home",
                LookUpAction = "LookUpEmployeeNameSurnameActive",
            });

                // Visa type DTO picker with the same CodeIsInteger, SummaryPkParamName and
                // ReturnColumns values as the prize and punishment reason DTO. Here ReturnColumns
                // sits between the two autocomplete properties.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_VisaTypeDTO",
                EntityName = "VisaTypeDTO",
                FullEntityName = "Dorlevel.HR.DTO.Employee.VisaTypeDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/VisaType",
                ReturnColumns = "Code;Name;Description;Id",
                AutoCompleteAction = "GetVisaTypes",
                LookUpController = "../HRCommon/VisaType",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/VisaType",
                CustomEditAction = "Add",
                CodeIsInteger = true,
                SummaryPkParamName = "Id",

                });

                // Exam picker. Autocomplete runs on ../Education/Home (GetExams) and lookup on
                // ../HRCommon/Exam, with no add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Exam",
                EntityName = "ExamDefinitionEntity",
                FullEntityName = "Dorlevel.HR.Entity.Education.ExamDefinitionEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetExams",
                LookUpController = "../HRCommon/Exam",
                LookUpAction = "LookUp",
            });


            // Certificate picker whose entity is in the Employee namespace while it autocompletes
            // through ../Education/Home. Lookup and add run on ../HRCommon/Certificate.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Certificate",
                EntityName = "CertificateEntity",
                FullEntityName = "Dorlevel.HR.Entity.Employee.CertificateEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetCertificates",
                LookUpController = "../HRCommon/Certificate",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/Certificate",
                CustomEditAction = "Add"
            });


            // Education definition picker with autocomplete and lookup but no add route.
            CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationDefinition",
                    EntityName = "EducationDefinitionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducationDefinitionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetEducations",
                    LookUpController = "../HRCommon/Education",
                    LookUpAction = "LookUp",
                });

                // Autocomplete-only key that shares EducationDefinitionEntity with
                // _EducationDefinition. It has no lookup dialog of its own.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DistinctEducationNames",
                    EntityName = "EducationDefinitionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducationDefinitionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "getDistinctEducationNames",
                });

                // Education request picker. It binds a B2E entity type but autocompletes on
                // ../Education/Home through GetConfirmedAndUnplannedEducationRequests.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationRequest",
                    EntityName = "B2EEducationRequestEntity",
                    FullEntityName = "Dorlevel.HR.Entity.B2E.B2EEducationRequestEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetConfirmedAndUnplannedEducationRequests",
                    LookUpController = "../HRCommon/EducationRequest",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/EducationRequest",
                    CustomEditAction = "Add"
                });


                // Education plan picker. It sets the Code;Name;Description return columns, which
                // the neighbouring education entries leave at their default.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationPlan",
                    EntityName = "EducationPlanEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducationPlanEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetPlans",
                    LookUpController = "../HRCommon/EducationPlan",
                    LookUpAction = "LookUp",
                    ReturnColumns = "Code;Name;Description"
                });
                // Real education picker. Autocomplete runs through GetRealEducations, and the
                // dialog is LookUp on ../HRCommon/EducationReal.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationReal",
                    EntityName = "EducationRealEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducationRealEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetRealEducations",
                    LookUpController = "../HRCommon/EducationReal",
                    LookUpAction = "LookUp",
                });

                // DTO counterpart of _EducationReal. It shares the ../HRCommon/EducationReal
                // lookup route and autocompletes through GetRealEducationsDto.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EducationRealDto",
                EntityName = "EducationRealDTO",
                FullEntityName = "Dorlevel.HR.DTO.Education.EducationRealDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetRealEducationsDto",
                LookUpController = "../HRCommon/EducationReal",
                LookUpAction = "LookUp",
            });
                // Plan DTO picker that shares the ../HRCommon/EducationPlan lookup route with
                // _EducationPlan and autocompletes through GetPlannedEducationsDto.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationPlanDto",
                    EntityName = "EducationPlanDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Education.EducationPlanDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetPlannedEducationsDto",
                    LookUpController = "../HRCommon/EducationPlan",
                    LookUpAction = "LookUp",
                });





                // Educator picker. Autocomplete runs on ../Education/Home, and lookup runs on
                // ../HRCommon/Educator.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Educator",
                    EntityName = "EducatorEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducatorEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetEducators",
                    LookUpController = "../HRCommon/Educator",
                    LookUpAction = "LookUp",
                });

                // Firm picker with an add route. The missing spaces around '=' in
                // CustomEditController have no effect in C#.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Firm",
                    EntityName = "FirmEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.FirmEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetFirms",
                    LookUpController = "../HRCommon/Firm",
                    LookUpAction = "LookUp",
                    CustomEditController="../HRCommon/Firm",
                    CustomEditAction = "Add"
                });

                // Location picker. Autocomplete runs through GetLocations, and the dialog is
                // LookUp on ../HRCommon/Location.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Location",
                EntityName = "LocationEntity",
                FullEntityName = "Dorlevel.HR.Entity.Education.LocationEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetLocations",
                LookUpController = "../HRCommon/Location",
                LookUpAction = "LookUp",
            });

            // Interview location picker. It shares LocationEntity and the Location controller with
            // _Location but uses GetLocationsForInterview and LookUpForInterview.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_InterviewLocation",
                EntityName = "LocationEntity",
                FullEntityName = "Dorlevel.HR.Entity.Education.LocationEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetLocationsForInterview",
                LookUpController = "../HRCommon/Location",
                LookUpAction = "LookUpForInterview",
            });

                // Education category picker. Lookup and add run on ../HRCommon/EducationCategory.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_EducationCategory",
                EntityName = "EducationCategoryEntity",
                FullEntityName = "Dorlevel.HR.Entity.Education.EducationCategoryEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetEducationCategories",
                LookUpController = "../HRCommon/EducationCategory",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/EducationCategory",
                CustomEditAction = "Add"
            });

            // Exam category picker with the same layout as the education category entry.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_ExamCategory",
                EntityName = "ExamCategoryEntity",
                FullEntityName = "Dorlevel.HR.Entity.Education.ExamCategoryEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Education/Home",
                AutoCompleteAction = "GetExamCategories",
                LookUpController = "../HRCommon/ExamCategory",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/ExamCategory",
                CustomEditAction = "Add"
            });

                // Material picker with autocomplete and lookup but no add route.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Material",
                    EntityName = "MaterialEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.MaterialEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetMaterials",
                    LookUpController = "../HRCommon/Material",
                    LookUpAction = "LookUp",
                });


                // Material category picker. It adds an Add route on ../HRCommon/MaterialCategory.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_MaterialCategory",
                    EntityName = "MaterialCategoryEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.MaterialCategoryEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/Home",
                    AutoCompleteAction = "GetMaterialCategory",
                    LookUpController = "../HRCommon/MaterialCategory",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/MaterialCategory",
                    CustomEditAction = "Add"
                });

                // Quality group picker. Autocomplete runs on ../Employee/Home, and lookup and add
                // run on ../HRCommon/QualityGroup.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_QualityGroup",
                    EntityName = "QualityGroupEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.QualityGroupEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetQualityGroup",
                    LookUpController = "../HRCommon/QualityGroup",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/QualityGroup",
                    CustomEditAction = "Add"
                });

                // Evaluation picker whose autocomplete and lookup both call
                // GetEducationEvaluationValues on ../Education/EducationEvaluation, so one action
                // serves both paths.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_EducationEvaluation",
                    EntityName = "EducationParticipantEvalEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Education.EducationParticipantEvalEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Education/EducationEvaluation",
                    AutoCompleteAction = "GetEducationEvaluationValues",
                    LookUpController = "../Education/EducationEvaluation",
                    LookUpAction = "GetEducationEvaluationValues"
                });

                // High school type picker, the first of the School namespace entries. All of them
                // autocomplete on ../Employee/Home.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_HighSchoolType",
                    EntityName = "HighSchoolTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.HighSchoolTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetHighSchoolType",
                    LookUpController = "../HRCommon/HighSchoolType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/HighSchoolType",
                    CustomEditAction = "Add"
                });

                // High school section picker. Lookup and add run on ../HRCommon/HighSchoolSection.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_HighSchoolSection",
                    EntityName = "HighSchoolSectionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.HighSchoolSectionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetHighSchoolSection",
                    LookUpController = "../HRCommon/HighSchoolSection",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/HighSchoolSection",
                    CustomEditAction = "Add"
                });

                // University picker. The key says UniversityName, while the type is
                // UniversityEntity and the controller is ../HRCommon/University.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversityName",
                    EntityName = "UniversityEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversityEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversityName",
                    LookUpController = "../HRCommon/University",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/University",
                    CustomEditAction = "Add"
                });

                // University section picker. Lookup and add run on ../HRCommon/UniversitySection.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversitySection",
                    EntityName = "UniversitySectionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversitySectionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversitySection",
                    LookUpController = "../HRCommon/UniversitySection",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/UniversitySection",
                    CustomEditAction = "Add"
                });

                // DTO counterpart of _UniversitySection with autocomplete only. It defines no
                // lookup or add route of its own.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversitySectionDTO",
                    EntityName = "UniversitySectionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.School.UniversitySectionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversitySectionDTO"
                });

                // University type picker with the standard School layout.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversityType",
                    EntityName = "UniversityTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversityTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversityType",
                    LookUpController = "../HRCommon/UniversityType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/UniversityType",
                    CustomEditAction = "Add"
                });

                // University education type picker with the standard School layout.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversityEducationType",
                    EntityName = "UniversityEducationTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversityEducationTypeEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversityEducationType",
                    LookUpController = "../HRCommon/UniversityEducationType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/UniversityEducationType",
                    CustomEditAction = "Add"
                });

                // Faculty picker with the standard School layout.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversityFaculty",
                    EntityName = "UniversityFacultyEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversityFacultyEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversityFaculty",
                    LookUpController = "../HRCommon/UniversityFaculty",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/UniversityFaculty",
                    CustomEditAction = "Add"
                });

                // Institute picker with the standard School layout.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UniversityInstitute",
                    EntityName = "UniversityInstituteEntity",
                    FullEntityName = "Dorlevel.HR.Entity.School.UniversityInstituteEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/Home",
                    AutoCompleteAction = "GetUniversityInstitute",
                    LookUpController = "../HRCommon/UniversityInstitute",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/UniversityInstitute",
                    CustomEditAction = "Add"
                });

                // Examination definition picker that sets CodeIsInteger to false explicitly and
                // uses Id as SummaryPkParamName. Its lookup and add controller is ExaminationType,
                // while its autocomplete controller is ../SafetyAndHealth/ExaminationFrequency.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ExaminationDefinition",
                    EntityName = "ExaminationDefinitionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.ExaminationDefinitionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../SafetyAndHealth/ExaminationFrequency",
                    ReturnColumns = "Code;Name;Description;Id",
                    AutoCompleteAction = "GetExaminationDefinition",
                    LookUpController = "../HRCommon/ExaminationType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/ExaminationType",
                    CustomEditAction = "Add",
                    CodeIsInteger = false,
                    SummaryPkParamName = "Id"
                });

                // Accident type picker. Like the examination entry, it has CodeIsInteger false, Id
                // as the summary key and Id last in its ReturnColumns. Its dialog runs on
                // ../HRCommon/WorkAccidentType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_AccidentType",
                    EntityName = "AccidentTypeEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.AccidentTypeEntity,Dorlevel.HR.Entity",
                    ReturnColumns = "Code;Name;Description;Id",
                    AutoCompleteController = "../SafetyAndHealth/WorkAccident",
                    AutoCompleteAction = "GetAccidentType",
                    LookUpController = "../HRCommon/WorkAccidentType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/WorkAccidentType",
                    CustomEditAction = "Add",
                    CodeIsInteger = false,
                    SummaryPkParamName = "Id"
                });


                // Constraint definition picker. Autocomplete runs through GetConstraintSection on
                // ../SafetyAndHealth/ConstraintSection, and lookup and add run on
                // ../HRCommon/ConstraintType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ConstraintDefinition",
                    EntityName = "ConstraintDefinitionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.ConstraintDefinitionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../SafetyAndHealth/ConstraintSection",
                    AutoCompleteAction = "GetConstraintSection",
                    LookUpController = "../HRCommon/ConstraintType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/ConstraintType",
                    CustomEditAction = "Add"
                });

                // Root cause picker. Autocomplete runs on ../SafetyAndHealth/WorkAccident, the
                // controller the accident type entry also uses.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_RootCauses",
                    EntityName = "RootCausesEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.RootCausesEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../SafetyAndHealth/WorkAccident",
                    AutoCompleteAction = "GetRootCauses",
                    LookUpController = "../HRCommon/RootCauses",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/RootCauses",
                    CustomEditAction = "Add"
                });

                // Accident degree DTO picker with CodeIsInteger true and Id as the summary key.
                // This is the DTO-side setting, unlike the entity-based accident type above, which
                // has false.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_AccidentDegreeDTO",
                    EntityName = "AccidentDegreeDTO",
                    FullEntityName = "Dorlevel.HR.DTO.SafetyAndHealth.AccidentDegreeDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../SafetyAndHealth/WorkAccident",
                    AutoCompleteAction = "GetAccidentDegreeType",
                    LookUpController = "../HRCommon/AccidentDegreeType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/AccidentDegreeType",
                    CustomEditAction = "Add",
                    ReturnColumns = "Code;Name;Description;Id",
                    CodeIsInteger = true,
                    SummaryPkParamName = "Id"
                });


                // Injury type DTO picker. Its lookup and add routes are on
                // ../SafetyAndHealth/InjuryType rather than under HRCommon, and it uses the
                // integer-code settings.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_InjuryType",
                    EntityName = "InjuryTypeDTO",
                    FullEntityName = "Dorlevel.HR.DTO.SafetyAndHealth.InjuryTypeDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../SafetyAndHealth/WorkAccident",
                    AutoCompleteAction = "GetInjuryType",
                    LookUpController = "../SafetyAndHealth/InjuryType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../SafetyAndHealth/InjuryType",
                    CustomEditAction = "Add",
                    ReturnColumns = "Code;Name;Description;Id",
                    CodeIsInteger = true,
                    SummaryPkParamName = "Id"
                });


                // Organ DTO picker. Its autocomplete action is named OrganDefinition without a Get
                // prefix, and its lookup and add run on ../SafetyAndHealth/OrganDefinition.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrganDefinition",
                    EntityName = "OrganDTO",
                    FullEntityName = "Dorlevel.HR.DTO.SafetyAndHealth.OrganDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../SafetyAndHealth/WorkAccident",
                    AutoCompleteAction = "OrganDefinition",
                    LookUpController = "../SafetyAndHealth/OrganDefinition",
                    LookUpAction = "LookUp",
                    CustomEditController = "../SafetyAndHealth/OrganDefinition",
                    CustomEditAction = "Add",
                    ReturnColumns = "Code;Name;Description;Id",
                    CodeIsInteger = true,
                    SummaryPkParamName = "Id"
                });

                // Referral picker. Autocomplete runs on ../SafetyAndHealth/MedicalExamination, and
                // lookup and add run on ../HRCommon/ReferralType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Referral",
                    EntityName = "ReferralEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.ReferralEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../SafetyAndHealth/MedicalExamination",
                    AutoCompleteAction = "GetReferralType",
                    LookUpController = "../HRCommon/ReferralType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/ReferralType",
                    CustomEditAction = "Add"
                });

                // Diagnosis picker on the same MedicalExamination controller as the referral
                // entry. Lookup and add run on ../HRCommon/DiagnosisType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DiagnosisType",
                    EntityName = "DiagnosisEntity",
                    FullEntityName = "Dorlevel.HR.Entity.SafetyAndHealth.DiagnosisEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../SafetyAndHealth/MedicalExamination",
                    AutoCompleteAction = "GetDiagnosisType",
                    LookUpController = "../HRCommon/DiagnosisType",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/DiagnosisType",
                    CustomEditAction = "Add"
                });

                // CV language picker. Autocomplete runs on ../Recruit/Home, and lookup and add run
                // on ../HRCommon/CvLanguage.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CV_Language",
                    EntityName = "CvLanguageEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvLanguageEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/Home",
                    AutoCompleteAction = "GetCvLanguage",
                    LookUpController = "../HRCommon/CvLanguage",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/CvLanguage",
                    CustomEditAction = "Add"
                });

                // CV picker whose dialog uses the LookUp2 action on ../HRCommon/CandidateCv. The
                // _SelfCV entry below uses LookUp on the same controller.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CV",
                    EntityName = "CvSummEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvSummEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/Career",
                    AutoCompleteAction = "GetCvs",
                    LookUpController = "../HRCommon/CandidateCv",
                    LookUpAction = "LookUp2",
                });

                // Own-CV picker. It shares CvSummEntity and the CandidateCv controller with _CV
                // but autocompletes through GetSelfCvs and opens the plain LookUp dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_SelfCV",
                    EntityName = "CvSummEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvSummEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/Career",
                    AutoCompleteAction = "GetSelfCvs",
                    LookUpController = "../HRCommon/CandidateCv",
                    LookUpAction = "LookUp"
                });

                // Autocomplete-only interview picker on ../Recruit/Interview.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Interview",
                    EntityName = "CvInterviewEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvInterviewEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/Interview",
                    AutoCompleteAction = "GetInterviews"
                });

                // Interview DTO picker with the same autocomplete controller as _Interview plus a
                // dialog on ../HRCommon/Interview.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_InterviewDto",
                    EntityName = "CvInterviewDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Recruit.CvInterviewDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../Recruit/Interview",
                    AutoCompleteAction = "GetInterviewsDto",
                    LookUpController = "../HRCommon/Interview",
                    LookUpAction = "LookUp"
                });

                // Advertisement picker with summary settings: SummaryAction Edit,
                // SummaryPkParamName id in lower case, where the Id entries above use a capital I,
                // and a literal SummaryTitle string. The non-ASCII letter in the title depends on
                // the source file being read in the encoding it was saved with.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Advertisement",
                    EntityName = "CvAdvertisementSummEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvAdvertisementSummEntity,Dorlevel.HR.Entity",
                    SummaryAction = "Edit",
                    SummaryPkParamName = "id",
                    SummaryTitle = "İlan Detay",
                    AutoCompleteController = "../Recruit/Announcement",
                    AutoCompleteAction = "GetAdvertisements",
                    ReturnColumns = "Id;Code;Name;",
                });

                // Published advertisement picker with the same summary settings and Id;Code;Name;
                // return columns as the advertisement entry, on a different controller and action.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PublishedAdvertisement",
                    EntityName = "CvPublishedAdvertisementEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvPublishedAdvertisementEntity,Dorlevel.HR.Entity",
                    SummaryAction = "Edit",
                    SummaryPkParamName = "id",
                    SummaryTitle = "İlan Detay",
                    AutoCompleteController = "../Recruit/PublishedAdvertisements",
                    AutoCompleteAction = "GetPublishedAdvertisements",
                    ReturnColumns = "Id;Code;Name;",
                });


                // Autocomplete-only label picker served by ../Recruit/ResumeLabel.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Label",
                    EntityName = "LabelEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.LabelEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/ResumeLabel",
                    AutoCompleteAction = "GetLabels"
                });


                // Autocomplete-only competence picker on ../Recruit/ResumeCompetence that calls
                // GetCompetenceByQuality.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CompetenceByQuality",
                    EntityName = "CompetenceEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CompetenceEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/ResumeCompetence",
                    AutoCompleteAction = "GetCompetenceByQuality"
                });

                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_QualityByType",
                    EntityName = "CompetenceEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Employee.CompetenceEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/ResumeCompetence",
                    AutoCompleteAction = "GetQualityByType"
                });


                // Advertisement group picker. Autocomplete runs on ../Recruit/Announcement, and
                // lookup and add run on ../HRCommon/AdvertisementGroup.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_AdvertisementGroup",
                    EntityName = "CvAdvertisementGroupEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Recruit.CvAdvertisementGroupEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Recruit/Announcement",
                    AutoCompleteAction = "GetAdvertisementGroups",
                    LookUpController = "../HRCommon/AdvertisementGroup",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/AdvertisementGroup",
                    CustomEditAction = "Add"
                });

                // Request template picker whose autocomplete and lookup action names start with an
                // underscore. The strings are passed as written, and all three routes use
                // ../HRCommon/PerRequestTemplate.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PerRequestTemplate",
                    EntityName = "PerRequestTemplateDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Recruit.PerRequestTemplateDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/PerRequestTemplate",
                    AutoCompleteAction = "_GetPerRequestTemplateList",
                    LookUpController = "../HRCommon/PerRequestTemplate",
                    LookUpAction = "_GetPerRequestTemplateLookUp",
                    CustomEditController = "../HRCommon/PerRequestTemplate",
                    CustomEditAction = "Add"
                });


                // Request reason picker with CodeIsInteger true and no SummaryPkParamName, so that
                // property keeps its LookUpDefinition default. Its ReturnColumns puts Id first.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PerRequestReason",
                    EntityName = "PerRequestReasonDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Recruit.PerRequestReasonDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/PerRequestReason",
                    ReturnColumns = "Id;Code;Name;",
                    AutoCompleteAction = "GetPerRequests",
                    LookUpController = "../HRCommon/PerRequestReason",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/PerRequestReason",
                    CustomEditAction = "Add",
                    CodeIsInteger = true
                });

                // Interview status picker. Autocomplete runs on ../Recruit/Interview, and lookup
                // and add run on ../HRCommon/InterviewStatus.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_InterviewStatus",
                EntityName = "InterviewStatusEntity",
                FullEntityName = "Dorlevel.HR.Entity.Recruit.InterviewStatusEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../Recruit/Interview",
                AutoCompleteAction = "GetInterviewStatus",
                LookUpController = "../HRCommon/InterviewStatus",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/InterviewStatus",
                CustomEditAction = "Add"
            });

                // Autocomplete-only target group picker on ../Performance/TargetGroups.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_TargetGroup",
                    EntityName = "PerformanceTargetGroupEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Performance.PerformanceTargetGroupEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Performance/TargetGroups",
                    AutoCompleteAction = "GetTargetGroups"
                });

                // Autocomplete-only performance template picker on ../Performance/Template.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_Template",
                    EntityName = "PerformanceTemplateEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Performance.PerformanceTemplateEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Performance/Template",
                    AutoCompleteAction = "GetTemplates"
                });

                // Absence view type picker that sets Edit to true. All three routes use
                // ../HRCommon/AbsenceViewType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                 CatalogKey = "_AbsenceViewType",
                 EntityName= "AbsenceViewTypeEntity",
                 FullEntityName= "Dorlevel.HR.DTO.Absentee.AbsenceViewTypeDTO,Dorlevel.HR.DTO",
                 AutoCompleteController = "../HRCommon/AbsenceViewType",
                 AutoCompleteAction = "GetAbsenceViewType",
                 Edit= true,
                 LookUpController= "../HRCommon/AbsenceViewType",
                 LookUpAction= "LookUp",
                 CustomEditController = "../HRCommon/AbsenceViewType",
                 CustomEditAction = "Add",
            });

            // Absence type reason DTO picker with Edit true. The entity-typed key registered next
            // uses the same routes and actions.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_AbsenceTypeReason",
                EntityName = "AbsenceTypeReasonDTO",
                FullEntityName = "Dorlevel.HR.DTO.Absentee.AbsenceTypeReasonDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/AbsenceTypeReason",
                AutoCompleteAction = "GetAbsenceTypeReason",
                Edit = true,
                LookUpController = "../HRCommon/AbsenceTypeReason",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/AbsenceTypeReason",
                CustomEditAction = "Add",
            });

            // Entity counterpart of _AbsenceTypeReason. Apart from the key, it differs only in the
            // two type names, so one controller and one autocomplete action serve both.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_AbsenceTypeReasonEntity",
                EntityName = "AbsenceTypeReasonEntity",
                FullEntityName = "Dorlevel.HR.Entity.Absentee.AbsenceTypeReasonEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../HRCommon/AbsenceTypeReason",
                AutoCompleteAction = "GetAbsenceTypeReason",
                Edit = true,
                LookUpController = "../HRCommon/AbsenceTypeReason",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/AbsenceTypeReason",
                CustomEditAction = "Add",
            });

                // Absence type picker that sets Edit to false. Its routes and actions are on
                // ../HRCommon/AbsenceType.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_AbsenceType",
                AutoCompleteController = "../HRCommon/AbsenceType",
                AutoCompleteAction = "GetAbsenceType",
                Edit = false,
                EntityName = "AbsenceTypeEntity",
                FullEntityName = "Dorlevel.HR.DTO.Absentee.AbsenceTypeDTO,Dorlevel.HR.DTO",
                LookUpController = "../HRCommon/AbsenceType",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/AbsenceType",
                CustomEditAction = "Add",
            });
            
            // Mandatory absence type picker on the same AbsenceType controller. It uses
            // GetMandatoryAbsenceType for autocomplete and LookUpMandatoryAbsence for the dialog.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_MandatoryAbsenceType",
                AutoCompleteController = "../HRCommon/AbsenceType",
                AutoCompleteAction = "GetMandatoryAbsenceType",
                Edit = false,
                EntityName = "AbsenceTypeEntity",
                FullEntityName = "Dorlevel.HR.DTO.Absentee.AbsenceTypeDTO,Dorlevel.HR.DTO",
                LookUpController = "../HRCommon/AbsenceType",
                CustomEditController = "../HRCommon/AbsenceType",
                CustomEditAction = "Add",
                LookUpAction = "LookUpMandatoryAbsence",
            });

            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_AbsenceTypeEntity",
                AutoCompleteController = "../HRCommon/AbsenceTypeEnt",
                AutoCompleteAction = "GetAbsenceTypeEnt",
                Edit = false,
                EntityName = "AbsenceTypeEntity",
                FullEntityName = "Dorlevel.HR.Entity.Absentee.AbsenceTypeEntity,Dorlevel.HR.Entity",
                LookUpController = "../HRCommon/AbsenceTypeEnt",
                CustomEditController = "../HRCommon/AbsenceTypeEnt",
                CustomEditAction = "Add",
            });
                // Survey category picker with Edit true. All three routes use
                // ../HRCommon/SurveyCategory.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SurveyCategory",
                EntityName = "SurveyTestCategoryEntity",
                FullEntityName = "Dorlevel.HR.Entity.SurveyTest.SurveyTestCategoryEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../HRCommon/SurveyCategory",
                AutoCompleteAction = "GetSurveyTestCategories",
                Edit = true,
                LookUpController = "../HRCommon/SurveyCategory",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/SurveyCategory",
                CustomEditAction = "Add",

            });

            // Survey picker with Edit false. All three routes use ../HRCommon/SurveyLookUp.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_HRSurveys",
                AutoCompleteController = "../HRCommon/SurveyLookUp",
                AutoCompleteAction = "GetSurveys",
                Edit = false,
                EntityName = "SurveyTestEntity",
                FullEntityName = "Dorlevel.HR.Entity.SurveyTest.SurveyTestEntity,Dorlevel.HR.Entity",
                LookUpController = "../HRCommon/SurveyLookUp",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/SurveyLookUp",
                CustomEditAction = "Add",
            });

            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_HRSurveysDTO",
                AutoCompleteController = "../HRCommon/SurveyDTOLookUp",
                AutoCompleteAction = "GetSurveysDTO",
                Edit = false,
                EntityName = "SurveyTestDTO",
                FullEntityName = "Dorlevel.HR.DTO.SurveyTest.SurveyTestDTO,Dorlevel.HR.DTO",
                LookUpController = "../HRCommon/SurveyDTOLookUp",
                CustomEditController = "../HRCommon/SurveyDTOLookUp",
                CustomEditAction = "Add",
            });

            // Survey channel picker with Edit true and the same single-controller layout as the
            // survey category entry.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SurveyChannel",
                EntityName = "SurveyTestChannelEntity",
                FullEntityName = "Dorlevel.HR.Entity.SurveyTest.SurveyTestChannelEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../HRCommon/SurveyChannel",
                AutoCompleteAction = "GetSurveyTestChannels",
                Edit = true,
                LookUpController = "../HRCommon/SurveyChannel",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/SurveyChannel",
                CustomEditAction = "Add",
            });
            // Survey category DTO picker. Autocomplete runs through GetSurveyTestCategoryByKeyword
            // on ../HRCommon/SurveyTest, and lookup and add run on ../HRCommon/SurveyCategoryDTO.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SurveyCategoryDTO",
                EntityName = "SurveyTestCategoryDTO",
                FullEntityName = "Dorlevel.HR.DTO.SurveyTest.SurveyTestCategoryDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SurveyTest",
                AutoCompleteAction = "GetSurveyTestCategoryByKeyword",
                LookUpController = "../HRCommon/SurveyCategoryDTO",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/SurveyCategoryDTO",
                CustomEditAction = "Add",
            });

            // Survey channel DTO picker. It uses the same SurveyTest autocomplete controller as
            // the category DTO entry, and lookup and add run on ../HRCommon/SurveyChannelDTO.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_SurveyChannelDTO",
                EntityName = "SurveyTestChannelDTO",
                FullEntityName = "Dorlevel.HR.DTO.SurveyTest.SurveyTestChannelDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SurveyTest",
                AutoCompleteAction = "GetSurveyTestChannelByKeyword",
                LookUpController = "../HRCommon/SurveyChannelDTO",
                LookUpAction = "LookUp",
                CustomEditController = "../HRCommon/SurveyChannelDTO",
                CustomEditAction = "Add",
            });

            // Autocomplete-only period template DTO picker on ../HRCommon/PeriodTemplateLookUp.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_PeriodTemplate",
                EntityName = "PeriodTemplateDTO",
                FullEntityName = "Dorlevel.HR.DTO.Payroll.PeriodTemplateDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/PeriodTemplateLookUp",
                AutoCompleteAction = "GetPeriodTemplateList",
            });
            
            // Autocomplete-only period DTO picker on the same controller as _PeriodTemplate, using
            // GetPeriodList.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Period",
                EntityName = "PeriodDTO",
                FullEntityName = "Dorlevel.HR.DTO.Payroll.PeriodDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/PeriodTemplateLookUp",
                AutoCompleteAction = "GetPeriodList",
            });

            // User picker with Edit false. Autocomplete and lookup both run on ../HRCommon/Users,
            // and there is no add route.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_Users",
                EntityName = "HRUserSummEntity",
                FullEntityName = "Dorlevel.HR.Entity.User.HRUserSummEntity,Dorlevel.HR.Entity",
                AutoCompleteController = "../HRCommon/Users",
                AutoCompleteAction = "GetUsers",
                Edit = false,
                LookUpController = "../HRCommon/Users",
                LookUpAction = "LookUp"
            });

            // Autocomplete-only design picker on ../HRMain/Printing. The _Design key uses the same
            // controller with a DTO type and a different action.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_HRDesigns",
                EntityName = "DesignEntity",
                FullEntityName = "Dorlevel.HR.Entity.Design.DesignEntity,Dorlevel.HR.Entity",
                 AutoCompleteController = "../HRMain/Printing",
                 AutoCompleteAction = "GetAbsenteeRequestDesigns"
            });


            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_UnassignedSuggestion",
                EntityName = "SuggestionDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionCategory",
                AutoCompleteAction = "GetUnassignedSuggestions",
            });


            // Main region DTO picker. Autocomplete runs through GetMainRegions on
            // ../HRCommon/OrganizationItem, which most of the organization DTO entries below also
            // use, and the dialog runs on ../HRCommon/MainRegion.
            CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                    CatalogKey = "_MainRegionDTO_HR",
                    EntityName = "MainRegionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.MainRegionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetMainRegions",
                    LookUpController = "../HRCommon/MainRegion",
                    LookUpAction = "LookUp",
                  
                });

                // Sub-region DTO picker. Autocomplete runs through GetSubRegions on
                // OrganizationItem, and lookup runs on ../HRCommon/SubRegion.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_SubRegionDTO_HR",
                    EntityName = "SubRegionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.SubRegionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetSubRegions",
                    LookUpController = "../HRCommon/SubRegion",
                    LookUpAction = "LookUp",
                    
                });

                // ByGeneral sub-region DTO picker. It changes only the autocomplete action and
                // keeps the plain LookUp dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_SubRegionDTOByGeneral_HR",
                    EntityName = "SubRegionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.SubRegionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetSubRegionsByGeneral",
                    LookUpController = "../HRCommon/SubRegion",
                    LookUpAction = "LookUp",
                    
                });

                // Section DTO picker. Autocomplete runs on OrganizationItem, and lookup runs on
                // ../HRCommon/OrganizationalSection.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrgSectionDTO_HR",
                    EntityName = "OrgSectionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgSectionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgSections",
                    LookUpController = "../HRCommon/OrganizationalSection",
                    LookUpAction = "LookUp",
                    
                });

                // ByGeneral section DTO picker. It changes only the autocomplete action relative
                // to _OrgSectionDTO_HR.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrganizationalSectionDTOByGeneral_HR",
                    EntityName = "OrgSectionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgSectionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgSectionsByGeneral",
                    LookUpController = "../HRCommon/OrganizationalSection",
                    LookUpAction = "LookUp",
                    
                });

                // Department DTO picker whose dialog is the DepartmentLookUp action on
                // ../HRCommon/OrganizationItem, the same controller its autocomplete uses.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrgDepartmentDTO_HR",
                    EntityName = "OrgDepartmentDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgDepartmentDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgDepartments",
                    LookUpController = "../HRCommon/OrganizationItem",
                    LookUpAction = "DepartmentLookUp",
                    
                });

                // ByGeneral department DTO picker that shares the DepartmentLookUp dialog with
                // _OrgDepartmentDTO_HR.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_DepartmentDTOByGeneral_HR",
                    EntityName = "OrgDepartmentDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgDepartmentDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgDepartmentsByGeneral",
                    LookUpController = "../HRCommon/OrganizationItem",
                    LookUpAction = "DepartmentLookUp",
                   
                });

                // Unit DTO picker. Autocomplete runs through GetOrgUnits, and the dialog is LookUp
                // on ../HRCommon/Unit.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_OrgUnitDTO_HR",
                    EntityName = "OrgUnitDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgUnitDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgUnits",
                    LookUpController = "../HRCommon/Unit",
                    LookUpAction = "LookUp",
                   
                });

                // ByGeneral unit DTO picker that shares the Unit lookup dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_UnitDTOByGeneral_HR",
                    EntityName = "OrgUnitDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.OrgUnitDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetOrgUnitsByGeneral",
                    LookUpController = "../HRCommon/Unit",
                    LookUpAction = "LookUp",
                    
                });

                // Position DTO picker. Autocomplete runs through GetPositions, and the dialog is
                // LookUp on ../HRCommon/Position.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PositionDTO_HR",
                    EntityName = "PositionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.PositionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetPositions",
                    LookUpController = "../HRCommon/Position",
                    LookUpAction = "LookUp",
                    
                });

                // ByGeneral position DTO picker that shares the Position lookup dialog.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_PositionDTOByGeneral_HR",
                    EntityName = "PositionDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.PositionDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetPositionsByGeneral",
                    LookUpController = "../HRCommon/Position",
                    LookUpAction = "LookUp",
                   
                });

                // Autocomplete-only grade DTO picker on OrganizationItem.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_GradeDTO_HR",
                    EntityName = "GradeDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Organization.GradeDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/OrganizationItem",
                    AutoCompleteAction = "GetGrades",
                   
                });

                // City DTO picker. Autocomplete runs through GetCities on
                // ../HRCommon/GeographicalItem, while lookup and add reuse the ../HRCommon/City
                // routes of _City_HR.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CityDTO_HR",
                    EntityName = "CityDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.GeographicalDefinitions.CityDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/GeographicalItem",
                    AutoCompleteAction = "GetCities",
                    LookUpController = "../HRCommon/City",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/City",
                    CustomEditAction = "Add",
                   
                });

                // Country DTO picker on GeographicalItem that reuses the Country lookup and add
                // routes.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CountryDTO_HR",
                    EntityName = "CountryDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.GeographicalDefinitions.CountryDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/GeographicalItem",
                    AutoCompleteAction = "GetCountries",
                    LookUpController = "../HRCommon/Country",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Country",
                    CustomEditAction = "Add",
                  
                });

                // Town DTO picker on GeographicalItem that reuses the Town lookup and add routes.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_TownDTO_HR",
                    EntityName = "TownDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.GeographicalDefinitions.TownDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/GeographicalItem",
                    AutoCompleteAction = "GetTowns",
                    LookUpController = "../HRCommon/Town",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Town",
                    CustomEditAction = "Add",
                  
                });

                // Locality DTO picker on GeographicalItem that reuses the Locality lookup and add
                // routes.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_LocalityDTO_HR",
                    EntityName = "LocalityDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Common.GeographicalDefinitions.LocalityDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/GeographicalItem",
                    AutoCompleteAction = "GetLocalities",
                    LookUpController = "../HRCommon/Locality",
                    LookUpAction = "LookUp",
                    CustomEditController = "../HRCommon/Locality",
                    CustomEditAction = "Add",
                   
                });

                // Autocomplete-only approval definition picker on ../HRMain/ApprovalDefinition.
                // Its ReturnColumns is Id;Code;Name with no trailing semicolon.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ApprovalDefMaster",
                    EntityName = "ApprovalDefMasterDTO",
                    FullEntityName = "Dorlevel.HR.DTO.Approval.ApprovalDefMasterDTO,Dorlevel.HR.DTO",
                    ReturnColumns =  "Id;Code;Name",
                    AutoCompleteController = "../HRMain/ApprovalDefinition",
                    AutoCompleteAction = "GetApprovalDefMasters",

                });

                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_ScenarioDTO_HR",
                    EntityName = "ScenarioDTO",
                    FullEntityName = " Dorlevel.HR.DTO.Organization.ScenarioDetails.ScenarioDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/ScenarioDTO",
                    AutoCompleteAction = "GetScenarios",

                });

                // Autocomplete-only head count DTO picker on ../HRCommon/HeadCountDTO.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_HeadCountDTO_HR",
                    EntityName = "HeadCountDTO",
                    FullEntityName = "Dorlevel.HR.DTO.HeadCountPlanning.HeadCountDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRCommon/HeadCountDTO",
                    AutoCompleteAction = "GetHeadCounts",

                });


                // Autocomplete-only debt advance picker on ../NewPayroll/DebtRequest. It binds
                // EmployeeDebitRequestDTO.
                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_DebtAdvance",
                EntityName = "EmployeeDebitRequestDTO",
                    FullEntityName = "Dorlevel.HR.DTO.EmpDebit.EmployeeDebitRequestDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../NewPayroll/DebtRequest",
                AutoCompleteAction = "GetDebtAdvanceRequest"
            });

                // Custom report DTO picker with CodeIsInteger true. Autocomplete and lookup both
                // run on ../HRMain/MyCustomReports.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CustomReportDTO",
                    EntityName = "ReportInfoDTO",
                    FullEntityName = "Dorlevel.HR.DTO.NRLReport.ReportInfoDTO,Dorlevel.HR.DTO",
                    AutoCompleteController = "../HRMain/MyCustomReports",
                    AutoCompleteAction = "GetReportInfoDto",
                    LookUpController = "../HRMain/MyCustomReports",
                    LookUpAction = "LookUp",
                    CodeIsInteger = true
                });

                // Company picker for profiles. It reuses the GetCompany autocomplete of _Company
                // and adds a CompanyLookUp dialog on ../HRCommon/Company.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CompanyForProfile",
                    EntityName = "CompanyEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Common.CompanyEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../Employee/EmployeePosition",
                    AutoCompleteAction = "GetCompany",
                    LookUpController = "../HRCommon/Company",
                    LookUpAction = "CompanyLookUp",
                });

                CatalogRepository.LookUp.Register(new LookUpDefinition
            {
                CatalogKey = "_UnassignedSuggestion",
                EntityName = "SuggestionDTO",
                FullEntityName = "Dorlevel.HR.DTO.SuggestionComplaint.SuggestionDTO,Dorlevel.HR.DTO",
                AutoCompleteController = "../HRCommon/SuggestionCategory",
                AutoCompleteAction = "GetUnassignedSuggestions",
            });


                // Autocomplete-only department picker on ../HRCommon/LogoOrganization. It binds an
                // entity from the Logo.Common namespace.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CapiDept",
                    EntityName = "CapiDepartmentEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Logo.Common.CapiDepartmentEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/LogoOrganization",
                    AutoCompleteAction = "GetCapiDepartment",
                });

                // Autocomplete-only division picker on the same LogoOrganization controller, using
                // GetCapiDivision.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CapiDiv",
                    EntityName = "CapiDivisionEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Logo.Common.CapiDivisionEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/LogoOrganization",
                    AutoCompleteAction = "GetCapiDivision",
                });

                // Autocomplete-only unit picker on the LogoOrganization controller, the last
                // registration Initialize makes.
                CatalogRepository.LookUp.Register(new LookUpDefinition
                {
                    CatalogKey = "_CapiUnit",
                    EntityName = "CapiUnitEntity",
                    FullEntityName = "Dorlevel.HR.Entity.Logo.Common.CapiUnitEntity,Dorlevel.HR.Entity",
                    AutoCompleteController = "../HRCommon/LogoOrganization",
                    AutoCompleteAction = "GetCapiUnit",
                });
            

        }
    }
}
