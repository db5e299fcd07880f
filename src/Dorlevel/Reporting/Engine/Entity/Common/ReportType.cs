namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Builtin is 0, so default(ReportType) is Builtin.
    /// </summary>
    public enum ReportType
    {
        Builtin,
        Custom
    }
}
