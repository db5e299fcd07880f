namespace Dorlevel.Reporting.Engine
{
    public class DefaultReportManager : ReportManagerBase<Entity.Common.ReportDesign, Entity.Common.RDLReport>
    {
        /// <summary>
        /// Empty override that does not call the base, so any base Initialize work is skipped for
        /// this manager.
        /// </summary>
        public override void Initialize()
        {
        }
    }
}
