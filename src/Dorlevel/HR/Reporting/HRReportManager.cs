/*
 * Supplies the HR module's settings to the shared report engine by overriding the hooks of
 * ReportManagerBase for HR designs and inputs. These settings are the data source, the print
 * layout, the company name, the renderer choice, the RDL and AJM executer types, and the fixed
 * fields stamped on each saved design. Initialize registers every enum and lookup filter that HR
 * report parameters can offer, each under a string key with a localized caption.
 * GetDefaultHRReportInput loads the stored input for a design code and returns its inner RDL
 * input, carrying the header fields of the saved record.
 */
using System;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine;
using Dorlevel.Framework.Utils.Helper;
using Dorlevel.HR.AJM;
using Dorlevel.Reporting.Engine.ReportType;
using Dorlevel.HR.Entity.Reporting;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Web.Configuration;



namespace Dorlevel.HR.Reporting
{
    /// <summary>
    /// Both generic arguments tie the base class to HR types, so the designs and inputs passed
    /// through the overrides below are always HRReportDesign and HRReportInput.
    /// </summary>
    public class HRReportManager : ReportManagerBase<HRReportDesign, HRReportInput>
    {




        /// <summary>
        /// Each call builds a fresh DefaultDataSource, so no data source state is shared between
        /// report runs.
        /// </summary>
        public override DefaultDataSource GetReportDataSource()
        {
            return new DefaultDataSource();

        }

        /// <summary>
        /// The "~" prefix makes the path relative to the web application root, so printed reports
        /// use the HR shared Razor layout wherever the request comes from.
        /// </summary>
        public override String GetPrintLayout()
        {
            return "~/Views/Shared/_LayoutHR.cshtml";
        }

        /// <summary>
        /// The configured name wins whenever it has any visible text; a null, empty or
        /// whitespace-only setting such as "   " falls through to the database.
        /// </summary>
        public override string GetCompanyName()
        {
            // The fallback loads the GroupCompanyEntity whose key is the logged-on user's company
            // id as a string and returns its Name, so it depends on a current logon being present.
            if (string.IsNullOrWhiteSpace(SettingsHelper.Instance.CompanyName))
                return BaseDAO.Get<GroupCompanyEntity>(LogonDetail.Current.CompanyId.ToString()).Name;
            else
                return SettingsHelper.Instance.CompanyName;
        }

        

        /// <summary>
        /// The Aspose renderers of Reporting Services (Words/Cells) when their library is installed; without it the engine prints
        /// through its own RDL engine (016 FyiReportExecuter), as ReportEngine does for a manager that does not use them
        /// (RCLocalReport's type initializer refused every print: "Could not load reporting libraries").
        /// </summary>
        public override bool UseAsposeExtensions()
        {
            // The assembly-qualified name makes Type.GetType try to load that assembly; with the
            // single-argument overload a missing type or assembly yields null instead of an
            // exception, so the check alone decides the result.
            return Type.GetType("Aspose.Words.ReportingServices.License, Aspose.Words.ReportingServices") != null;
        }

        /// <summary>
        /// The type is returned rather than an instance, leaving creation of the RDL report object
        /// to the caller.
        /// </summary>
        public override Type GetRDLBaseReportType()
        {
            return typeof(CustomRDLReport);
        }

        /// <summary>
        /// As with the RDL type, only the executer type is handed back for AJM reports, so the
        /// engine creates HrReportAjmExecuter itself.
        /// </summary>
        public override Type GetAjmReportType()
        {
            return typeof(HrReportAjmExecuter);
        }

        /// <summary>
        /// The same design object is changed in place and returned, so callers holding the original
        /// reference see these values too; reportDesignInput is not read.
        /// </summary>
        public override HRReportDesign BindOtherReportDesignParams(HRReportDesign reportDesign, ReportDesignInput reportDesignInput)
        {
            // Every design saved through this manager is marked as not standard, whatever the
            // incoming value was.
            reportDesign.IsStandartReport = false;
            // The entity id comes from web configuration, so all HR designs share one configured
            // entity rather than a per-user value.
            reportDesign.EntityId = HRWebConfiguration.DefaultEntityId;
            reportDesign.ReportType = Entity.ReportingTypeEnum.Hr;

            return reportDesign;
        }

        /// <summary>
        /// Each registration pairs a key with a caption and either an enum property selector or a
        /// lookup view. A parameter that names a key can then show enum values or open the named
        /// lookup view.
        /// </summary>
        public override void Initialize()
        {
            // The generic argument and lambda point the factory at the enum-typed property, for
            // example EmployeeEntity.Gender for the "Gender" key.
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("Gender", LangEmployee.lblGender, c => c.Gender);
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("CivilState", LangEmployee.lblMaritalStatus, c => c.CivilState);
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("InsuranceState", LangEmployee.lblInsuranceState, c => c.InsuranceState);
            ReportTypeFactory.AddReportEnum<EmployeeIdentityEntity>("BloodGroup", LangEmployee.lblBloodGroup, c => c.BloodGroup);
            // The third argument of AddReportLookup is a view name such as "_Company", the view
            // used to pick values for that parameter.
            ReportTypeFactory.AddReportLookup("Company", LangEmployee.lblCompanyInformation, "_Company");
            // "Employee" and "Supervisor" further down both open "_EmployeeSummary" under
            // different captions, so two parameters share one picker view.
            ReportTypeFactory.AddReportLookup("Employee", LangEmployee.lblReferenceEmployeeNo, "_EmployeeSummary");
            ReportTypeFactory.AddReportLookup("Unit", LangEmployee.lblUnit, "_Unit_HR");
            ReportTypeFactory.AddReportLookup("Department", LangEmployee.lblDepartment, "_Department_HR");
            ReportTypeFactory.AddReportLookup("Section", LangEmployee.lblOrganizationalSection, "_OrganizationalSection_HR");
            ReportTypeFactory.AddReportLookup("Position", LangEmployee.lblPosition, "_Position_HR");
            ReportTypeFactory.AddReportLookup("MainRegion", LangEmployee.lblMainRegion, "_MainRegion_HR");
            ReportTypeFactory.AddReportLookup("SubRegion", LangEmployee.lblSubRegion, "_SubRegion_HR");
            ReportTypeFactory.AddReportLookup("City", LangEmployee.lblCityDescription, "_City_HR");
            ReportTypeFactory.AddReportLookup("Town", LangEmployee.lblTownDescription, "_Town_HR");
            ReportTypeFactory.AddReportLookup("Locality", LangEmployee.lblLocality, "_Locality_HR");
            // The four university keys are spelled "Univesity…" and must be matched exactly by any
            // parameter that refers to them.
            ReportTypeFactory.AddReportLookup("Univesity", LangEmployee.lblUniversityName, "_UniversityName");
            ReportTypeFactory.AddReportLookup("UnivesityFaculty", LangEmployee.lblUniversityFaculty, "_UniversityFaculty");
            ReportTypeFactory.AddReportLookup("UnivesitySection", LangEmployee.lblUniversitySection, "_UniversitySection");
            ReportTypeFactory.AddReportLookup("UnivesityInstitute", LangEmployee.lblUniversityInstitute, "_UniversityInstitute");
            // The key "IsGraduated" is bound to IsGraduatedFromDoctorate, so its values come from
            // that property and not from a general graduation flag.
            ReportTypeFactory.AddReportEnum<EmployeeStudyEntity>("IsGraduated", LangEmployee.Graduated, r => r.IsGraduatedFromDoctorate);
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("MilitaryState", LangEmployee.lblMilitaryState, c => c.MilitaryState);
            ReportTypeFactory.AddReportLookup("DismissalReason", LangEmployee.lbldtpdDismissalReason, "_PromotionReason");
            ReportTypeFactory.AddReportEnum<EmployeePrizePunishmentEntity>("IsPrizeOrPunishment", LangEmployee.lblPrizeOrDisciplinePunisment, c => c.PrizeOrPunishment);
            ReportTypeFactory.AddReportLookup("PrizeOrPunishment", LangEmployee.lblPrizeOrPunishmentType, "_PrizePunishmentType");
            ReportTypeFactory.AddReportLookup("LicenseType", LangEmployee.lblDriversLicense, "_DriversLicense");
            ReportTypeFactory.AddReportLookup("Bank", LangEmployee.lblBank, "_Bank");
            // Unlike the other lookups, this view is given as a path into the HRCommon folder
            // rather than a bare partial name.
            ReportTypeFactory.AddReportLookup("Agency", LangEmployee.lblBankUnit, "../HRCommon/BankBranch");
            ReportTypeFactory.AddReportEnum<EmployeeExperienceEntity>("WorkingType", LangEmployee.lblWorkingType, c => c.WorkingType);
            ReportTypeFactory.AddReportEnum<EmployeeAbsenteeEntity>("AbsenteeTypeId", LangEmployee.lblAbsenceType, c => c.AbsenteeTypeId);
            ReportTypeFactory.AddReportEnum<EmployeeAbsenteeEntity>("SupervisorConfirmation", LangEmployee.lblSupervisorApprovalMandatory, c => c.RequestSupervisorConfirmation);
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("ConvictedPreviously", LangEmployee.lblConvictBefore, c => c.ConvictedPreviously);
            ReportTypeFactory.AddReportEnum<EmployeeRelativeEntity>("RelativeType", LangEmployee.lblRelativeType, c => c.RelativeType);
            ReportTypeFactory.AddReportLookup("Sector", LangEmployee.lblSectorName, "_Sector_HR");
            ReportTypeFactory.AddReportLookup("OperationalArea", LangEmployee.lblOperationArea, "_OperationalArea_HR");
            ReportTypeFactory.AddReportEnum<EmployeeRelativeEntity>("IsWorking", LangEmployee.lblIsCurrentWork, c => c.IsWorking);
            // The captions for the group code and Code1 through Code8 are read from the settings
            // at the moment Initialize runs, not from resource strings, so their text follows each
            // installation's configured code names.
            ReportTypeFactory.AddReportLookup("Code", SettingsHelper.Instance.GroupCode, "_EmployeeGroupCode");
            ReportTypeFactory.AddReportLookup("Code1", SettingsHelper.Instance.Code1Name, "_EmployeeCode1");
            ReportTypeFactory.AddReportLookup("Code2", SettingsHelper.Instance.Code2Name, "_EmployeeCode2");
            ReportTypeFactory.AddReportLookup("Code3", SettingsHelper.Instance.Code3Name, "_EmployeeCode3");
            ReportTypeFactory.AddReportLookup("Code4", SettingsHelper.Instance.Code4Name, "_EmployeeCode4");
            ReportTypeFactory.AddReportLookup("Code5", SettingsHelper.Instance.Code5Name, "_EmployeeCode5");
            ReportTypeFactory.AddReportLookup("Code6", SettingsHelper.Instance.Code6Name, "_EmployeeCode6");
            ReportTypeFactory.AddReportLookup("Code7", SettingsHelper.Instance.Code7Name, "_EmployeeCode7");
            ReportTypeFactory.AddReportLookup("Code8", SettingsHelper.Instance.Code8Name, "_EmployeeCode8");
            // This key contains a space, so it must be matched exactly, space included.
            ReportTypeFactory.AddReportEnum<EmployeeEntity>("Education Level", LangEmployee.lblEducationalLevel, e => e.CurrentEducationLevel);
            ReportTypeFactory.AddReportLookup("AccidentType", LangSafetyAndHealth.lblAccidentType, "_AccidentType");
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("EmploymentType", LangSafetyAndHealth.EmploymentType, e => e.EmploymentPublicPrivate);
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("EmploymentWorking", LangSafetyAndHealth.EmploymentWorking, e => e.EmploymentWorking);
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("WorkingTime", LangSafetyAndHealth.WorkingTime, e => e.EmploymentTime);
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("PremiumPayingStatus", LangSafetyAndHealth.PremiumPayingStatus, e => e.PremiumPayingStatus);
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("DisabilityStatus", LangSafetyAndHealth.DisabilityStatu, e => e.WorkDisabilityStatus);
            ReportTypeFactory.AddReportEnum<EducationDefinitionEntity>("InternalExternal", LangEducation.lblInternalExternal, e => e.InternalExternal);
            ReportTypeFactory.AddReportEnum<IndustrialAccidentEntity>("AccidentDateDay", LangSafetyAndHealth.AccidentDateDay, e => e.AccidentDateDay);
            ReportTypeFactory.AddReportEnum<ExaminationFrequencyEntity>("EmployeeCollarType", LangEmployee.lblCollarType, e => e.EmployeeCollarType);
            // LangEmployee.lDurationType is reused as the caption for the certificate duration
            // type below, so both parameters show the same label.
            ReportTypeFactory.AddReportEnum<ExaminationFrequencyEntity>("DurationType", LangEmployee.lDurationType, e => e.DurationType);
            ReportTypeFactory.AddReportLookup("ExaminationDefinition", LangSafetyAndHealth.ExaminationDefinition, "_ExaminationDefinition");
            ReportTypeFactory.AddReportLookup("Referral", LangSafetyAndHealth.Referral, "_Referral");
            ReportTypeFactory.AddReportLookup("Diagnosis", LangSafetyAndHealth.Diagnosis, "_DiagnosisType");
            ReportTypeFactory.AddReportLookup("Profession", LangSafetyAndHealth.Profession, "_Profession_HR");
            ReportTypeFactory.AddReportEnum<EducationDefinitionEntity>("mandatoryEducation", LangEducation.MandatoryTraining, e => e.mandatoryEducation);
            ReportTypeFactory.AddReportLookup("EducationDefinition", LangEducation.EducationDefinition, "_EducationDefinition");
            ReportTypeFactory.AddReportLookup("EducationPlan", LangEducation.lblEducationalPlanNo, "_EducationPlan");
            // Two EducationRealEntity properties are registered under separate keys, one for the
            // day or hour basis and one for the day or month persecution duration.
            ReportTypeFactory.AddReportEnum<EducationRealEntity>("DayHourDurationType", LangEducation.FromWhichBasisDurationType, e => e.DurationType);
            ReportTypeFactory.AddReportEnum<EducationRealEntity>("DayMonthDurationType", LangEducation.PersecutionDurationType, e => e.PersecutionDurationType);
            ReportTypeFactory.AddReportEnum<EducationDefinitionEntity>("DevelopmentTechnic", LangEducation.Technique, e => e.DevelopmentTechnic);

            ReportTypeFactory.AddReportLookup("EducationCategory", LangEducation.lblEducationCategory, "_EducationCategory");
            ReportTypeFactory.AddReportLookup("Shift", LangEmployee.lbldtpdShift, "_Shift");

            ReportTypeFactory.AddReportEnum<EmployeeCertificateEntity>("CertificateDurationType", LangEmployee.lDurationType, e => e.DurationType);
            ReportTypeFactory.AddReportLookup("ServiceRouting", LangEmployee.RelevanceDepartmentType, "_ServiceRouting");
            ReportTypeFactory.AddReportLookup("Supervisor", LangEmployee.lblDepartmentSupervisor, "_EmployeeSummary");
            ReportTypeFactory.AddReportLookup("Certificate", LangEmployee.lblCertificateName, "_Certificate");

            // The performance registrations draw on four different entity types, and "Status" and
            // "FormStatus" both select a property named Status from different entities.
            ReportTypeFactory.AddReportEnum<PerformanceProcessEntity>("ProcessId", LangPerformance._Process, e => e.ProcessId);
            ReportTypeFactory.AddReportEnum<PerformanceInterimPeriodEntity>("Status", LangPerformance.lblStatus, e => e.Status);
            ReportTypeFactory.AddReportEnum<PerformanceEmployeeEntity>("Confirmation", LangPerformance.lblManagerConfirmation, e => e.Confirmation);
            ReportTypeFactory.AddReportLookup("Template", LangPerformance._Template, "_Template");
            ReportTypeFactory.AddReportEnum<PerformanceEmployeeEntity>("FormStatus", LangPerformance._FormStatu, e => e.Status);
        }


        /// <summary>
        /// Returns null when no stored input exists for the design code, so callers must check the
        /// result before using it.
        /// </summary>
        public RDLReportInput GetDefaultHRReportInput(int designCode)
        {
            // The persister is disposed when the using block ends, including on the early return
            // inside it.
            using (var pers = new NPersister())
            {


                // SingleOrDefault expects at most one stored input per design code and gives null
                // when there is none.
                var input = pers.QueryOver<HRReportInput>().Where(r => r.DesignId == designCode).SingleOrDefault<HRReportInput>();
                if (input.NotAssigned())
                    input = pers.QueryOver<HRReportInput>().Where(r => r.DesignId == designCode).SingleOrDefault<HRReportInput>();


                // The header fields of the stored HRReportInput are copied onto its nested
                // ReportInput, so the returned object carries the saved design, identity and
                // version values. This assumes the stored ReportInput itself is not null.
                if (input.Assigned())
                {
                    input.ReportInput.Design = input.Design;
                    input.ReportInput.Description = input.Description;
                    input.ReportInput.DesignId = input.DesignId;
                    input.ReportInput.Name = input.Name;
                    // Copying the outer Id makes the returned RDL input report the id of the
                    // stored HR input record.
                    input.ReportInput.Id = input.Id;
                    input.ReportInput.DefaultVersion = input.DefaultVersion;
                    // Both DefaultVersion and SystemVersion are copied, so callers see the stored
                    // version pair alongside the design.
                    input.ReportInput.SystemVersion = input.SystemVersion;

                    return input.ReportInput;
                }

                return null;
            }
        }



    }
}
