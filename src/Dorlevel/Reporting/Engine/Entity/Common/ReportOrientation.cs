namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Portrait is 0, so an unset orientation holds Portrait.
    /// </summary>
    public enum ReportOrientation
    {
        Portrait,
        Landscape
    }
}
