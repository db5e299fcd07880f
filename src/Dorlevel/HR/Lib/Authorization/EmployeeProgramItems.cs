namespace Dorlevel.HR.Lib.Authorization
{
    public enum EmployeeProgramItems
    {
        /// <summary>
        /// Values 4, 27 and 28 are unused; the explicit values pin the numbers around those gaps.
        /// </summary>
        Employee=1,
        OrganizationChart=2,
        PayloadToHrMigrate=3,
        AbsenteeToPayloadMigrate=5,
        AbsenteeToPayloadRollback,/*6*/
        //EmployeeTab
        EmployeeIdentity=7,
        EmployeeCommunication,
        EmployeeStudy,
        EmployeeForeignLanguage,
        EmployeePosition,//poziyon
        EmployeeCertificate,
        EmployeeRelatives,
        EmployeeExperience,
        EmployeeReference,
        EmployeeEducation,
        EmployeeCompetence,
        EmployeeExam,
        EmployeeAbsentee,//izin
        EmployeeSSK,
        EmployeeDriversLicense,
        EmployeeDocument,
        EmployeePrizePunishment,
        EmployeeBodySizes,
        EmployeeBankAccount,
        EmployeeSpecialFields,
        /// <summary>
        /// Restarts at 29, so EmployeeList is 31 and WorkAccident is 35.
        /// </summary>
        EmployeeReports = 29,
        EmployeeProfile,
        EmployeeList,//personel_list
        //SafetyAndHealthTab
        Examination,
        MedicalExamination,//SAH_Kontrol_Raporlari
        PeriodicExamination,//SAH_Periyodik_Muayene
        WorkAccident,
        /// <summary>
        /// Declared out of numeric order: EmployeePrintingDesign is 36 and Checklist is 37.
        /// </summary>
        Checklist = 37,
        EmployeePrintingDesign = 36,
        DebitForm = 38
       
    }
}
