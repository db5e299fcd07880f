namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Zamanlanmış görevin JobData anahtarları (adıyla yazılır).
    /// </summary>
    public enum JobDataKeyType
    {
        JobDataReportId
    }
}
