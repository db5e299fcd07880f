namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Marks a report that is rendered inside another report (RCBasicReport checks it); the sub-reports of
    /// Dorlevel.HR.Reporting and ReportSumSubReport carry it.
    /// </summary>
    public interface ISubReport
    {
    }
}
