/*
 * Provides the work-experience section of a CV report by pairing a stored RDL layout with rows
 * fetched for one CV id. CvReport adds it to its subreport list as ExperiencesSubReport.
 */
namespace Dorlevel.HR.Reporting.Recruit
{
    #region Using Directives
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Resource;
    using Dorlevel.Reporting.Engine.RDL;
    using Dorlevel.Reporting.Engine.RDL.Common;
    using Dorlevel.Reporting.Engine.RDL.Reporting;
    using Dorlevel.HR.Entity.SafetyAndHealth;
    using Dorlevel.HR.DataAccess.SafetyAndHealth;
    using Dorlevel.HR.Entity.Reporting.Recruit;
    using System.Data;
    #endregion
	public class CvExperienceSubReport : CustomRDLReport, ISubReport
    {
		protected override bool PrepareRDL
        {
			get
            {
				return false;
			}
		}
        public CvExperienceSubReport(ReportInputData reportInput, int id)
            : base(reportInput, id)
        {
        }
        public override byte[] GetRDL()
        {
            return RDLResources.CvExperienceSubReport;
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The cast is the only check on the input type. Any other ReportInputData throws
            // InvalidCastException before the query runs.
            CvRID parameter = (CvRID)GetReportInputData;
            return CvReportDAO.GetCvExperience(parameter.CvId);

        }
        /// <summary>
        /// Adds nothing to the list, so the experience section stays one level deep.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
        }
	}
}
