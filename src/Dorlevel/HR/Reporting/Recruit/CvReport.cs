/*
 * Assembles the full CV printout. A master RDL layout is fed one table for the CV itself, and
 * seven section subreports are attached beneath it. The same CvRID input drives the master table,
 * and each section subreport also reads a CvId from a CvRID. Unlike the section classes, this
 * class does not implement ISubReport.
 */
namespace Dorlevel.HR.Reporting.Recruit
{
    #region Using Directives
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Reporting.Engine.RDL;
    using Dorlevel.Reporting.Engine.RDL.Common;
    using Dorlevel.Reporting.Engine.RDL.Reporting;
    using Dorlevel.HR.Entity.Reporting.Recruit;
    using Dorlevel.HR.DataAccess.SafetyAndHealth;
    using System.Data;
    using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
    using Dorlevel.HR.DataAccess.Recruit;
    #endregion
	public class CvReport : CustomRDLReport
    {
		protected override bool PrepareRDL
        {
			get
            {
				return false;
			}
		}
        public CvReport(ReportInputData reportInput, int id)
            : base(reportInput, id)
        {
        }
        public override byte[] GetRDL()
        {
            return RDLResources.Cv;
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // Casting the input to CvRID throws InvalidCastException for any other input type. The
            // CvId it carries selects the one CV whose header data fills the master layout.
            CvRID parameter = (CvRID)base.GetReportInputData;


            // Only the top-level CV data comes from this table. Education, experience and the
            // other lists come from the subreports added below.
            DataTable table = CvReportDAO.GetCv(parameter.CvId);

            return table;
        }
        /// <summary>
        /// Each section is created through the base class's RCSubReports factory, given a
        /// ReportName and appended in order. This yields seven entries, from EducationsSubReport to
        /// CompetenceSubReport. In RDL a subreport is located by its ReportName, so each string
        /// must stay in step with the names used in the Cv layout.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            // CreateSubReport takes the section type as a generic argument rather than a
            // constructed instance.
            RCSubReport educationSubReport = base.RCSubReports.CreateSubReport<CvEducationSubReport>();
            educationSubReport.ReportName = "EducationsSubReport";
            subReportList.Add(educationSubReport);

            // CvCertificateSubReport is not among the section classes here. It is wired in exactly
            // like the others.
            RCSubReport certificateSubReport = base.RCSubReports.CreateSubReport<CvCertificateSubReport>();
            certificateSubReport.ReportName = "CertificatesSubReport";
            subReportList.Add(certificateSubReport);

            RCSubReport referenceSubReport = base.RCSubReports.CreateSubReport<CvReferenceSubReport>();
            referenceSubReport.ReportName = "ReferencesSubReport";
            subReportList.Add(referenceSubReport);

            RCSubReport experienceSubReport = base.RCSubReports.CreateSubReport<CvExperienceSubReport>();
            experienceSubReport.ReportName = "ExperiencesSubReport";
            subReportList.Add(experienceSubReport);

            RCSubReport examSubReport = base.RCSubReports.CreateSubReport<CvExamSubReport>();
            examSubReport.ReportName = "ExamsSubReport";
            subReportList.Add(examSubReport);

            RCSubReport driversLicensesSubReport = base.RCSubReports.CreateSubReport<CvDriversLicensesSubReport>();
            driversLicensesSubReport.ReportName = "DriversLicensesSubReport";
            subReportList.Add(driversLicensesSubReport);

            // This name is singular, unlike the other six. A rename must still match the layout.
            RCSubReport competenceSubReport = base.RCSubReports.CreateSubReport<CvCompetenceSubReport>();
            competenceSubReport.ReportName = "CompetenceSubReport";
            subReportList.Add(competenceSubReport);
        }

        
	}
}
