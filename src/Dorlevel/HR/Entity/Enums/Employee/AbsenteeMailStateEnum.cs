namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Absentee message mail's state
    /// </summary>
    public enum AbsenteeMailStateEnum
    {
        /// <summary>
        /// Requested state
        /// </summary>
        Requested = 1,

        /// <summary>
        /// Accepted state
        /// </summary>
        Accepted,

        /// <summary>
        /// Remove confirmation state
        /// </summary>
        RemoveConfirmation,

        /// <summary>
        /// Used state
        /// </summary>
        Used,

        /// <summary>
        /// Remove relization state
        /// </summary>
        RemoveRealisation,

        /// <summary>
        /// Remove relization by employee state
        /// </summary>
        RemoveRealisationbyEmployee,

        /// <summary>
        /// Update relization state
        /// </summary>
        UpdateRealisation,

        /// <summary>
        /// Update relization by employee state
        /// </summary>
        UpdateRealisationbyEmployee,

        /// <summary>
        /// Realisation confirmed state
        /// </summary>
        RealisationConfirmed,

        /// <summary>
        /// Remove realisation confirmation state
        /// </summary>
        RemoveRealisationConfirmation,

        /// <summary>
        /// Cancelled state
        /// </summary>
        Cancelled,

        /// <summary>
        /// Cancelled by employee state
        /// </summary>
        CancelledbyEmployee,

        /// <summary>
        /// Remove cancellation state
        /// </summary>
        RemoveCancellation,

        /// <summary>
        /// Remove cancellation by employee state
        /// </summary>
        RemoveCancellationbyEmployee,

        /// <summary>
        /// Confirmed cancellation state
        /// </summary>
        CancellationConfirmed,

        /// <summary>
        /// Remove cancellation confirmation state
        /// </summary>
        RemoveCancellationConfirmation,

        /// <summary>
        /// Rejected state
        /// </summary>
        Rejected,

        /// <summary>
        /// Remove rejection state
        /// </summary>
        RemoveRejection,

        /// <summary>
        /// State Update
        /// </summary>
        Update,
        // the mail states of the absentee mails EmployeeAbsenteeDAO writes (each with its own LangEmployee text)
        IzinIsteginiz = 20,
        MazeretIsteginiz = 21,
        MazeretiniziGeriCektiniz = 22,
        IzninizuGeriCektiniz = 23,
        MazeretIstegindeBulunduKabulAliniyoruz = 24,
        MazeretGeriCektiginizKabulAliniyoruz = 25,
        MazeretTalebiniz = 26,
        IzinTalebiniz = 27,
        MazeretTalebiGeriCektiniz = 28,
        IzinTalebiGeriCektiniz = 29,
        IzniGeriCektigindenDolayiKabulAliniyoruz = 30,
        OnayladiginizMazeretiGeriCektiniz = 31,
        MazeretiniziOnaylamadi = 32,
        IzninizuOnaylamadi = 33,
        OnayladiginizIzniGeriCektiniz = 34,
        IzinTalebiOnaylanmadi = 35,
        MazeretIstegindeBulunduReddediyoruz = 36,
        BirAmiriniz = 37,
        OnlyApprove = 38,
        // the mail states of the Web-API leave business (LeaveBusiness -> AbsenceBusiness.SendAbsenteeMailForApi)
        UsageBySupervisorUpdated = 39,
        UsageByEmployeeUpdated = 40,
        UsageSupervisorRemoved = 41,
        UsageBySupervisorApproved = 42,
        UsageByEmployeeCreated = 43,
        UsageBySupervisorCancelled = 44,
        UsageByEmployeeCancelled = 45,
        EmployeeApproved = 46,
        EmployeeRejected = 47,
        CompanyApprovedBySupervisor = 48,
        CompanyApprovedByEmployee = 49,
        RequestBySupervisorCancelled = 50,
        RequestByEmployeeCancelled = 51,
        RequestByEmployeeCanceled = 52,
        RequestApprovedByCompany = 53
    }
}
