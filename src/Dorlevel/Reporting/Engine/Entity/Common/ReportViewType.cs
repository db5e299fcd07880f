namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Unlike ReportSourceTypeEnum, this has no Default or Function member; View is 0.
    /// </summary>
    public enum ReportViewType
    {
        View,
        Table,
        Procedure
    }
}
