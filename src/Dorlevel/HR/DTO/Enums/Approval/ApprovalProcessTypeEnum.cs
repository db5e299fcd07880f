namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum ApprovalProcessTypeEnum
    {
        /// <summary>
        /// Absence request custom process type
        /// </summary>
        ABS_REQ = 1,

        /// <summary>
        /// Absence usage custom process type
        /// </summary>
        ABS_USG = 2,

        /// <summary>
        /// Personnel request custom process type
        /// </summary>
        PER_REQ = 3,

        /// <summary>
        /// Performance approval custom process type
        /// </summary>
        PERF_APP = 4,

        /// <summary>
        /// Educational request custom process type
        /// </summary>
        EDU_REQ = 5,

        /// <summary>
        /// Debit request custom process type
        /// </summary>
        DEB_REQ = 6,

        /// <summary>
        /// Advance request custom process type
        /// </summary>
        ADV_REQ = 7,

        /// <summary>
        /// Document request custom process type (009 DocumentApprovalProcess)
        /// </summary>
        DocumentRequest = 8,

        // the names the approval business code (009 ApprovalBusiness, ApprovalInsBusiness, EmployeeDebtAdvanceBusiness) uses
        AbsenceRequest = ABS_REQ,
        AbsenceUsage = ABS_USG,
        PerRequestForm = PER_REQ,
        EducationRequest = EDU_REQ,
        EmployeeDebitRequest = DEB_REQ,
        AdvanceRequest = ADV_REQ,

        // the name the performance job (079 PerformansLastApprovalStarted) starts the interim period employee's approval under
        PerformanceOrganizationGoal = PERF_APP,

        // the name the absence job (079 MakeAbsenceUsed) starts the approval of the absence's realised usage under
        AbsenteeApproval = ABS_USG,
        /// <summary>Trial period first approval (079 TrialPeriodFirstExpirationApprovalJob, 009 TrialPeriodFirstProcess)</summary>
        TrialPeriodFirst = 9,
        /// <summary>Trial period second approval (079 TrialPeriodSecondExpirationApprovalJob, 009 TrialPeriodSecondProcess)</summary>
        TrialPeriodSecond = 10,
        /// <summary>Participation request to a planned education (009 EducationPartRequestApprovalProcess)</summary>
        EducationPlanRequest = 11
    }
}
