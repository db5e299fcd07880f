using System.Data;
using System.Resources;
using System.Runtime.CompilerServices;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.DataAccess.Employee;

namespace Dorlevel.HR.Reporting.Employee
{
    /// <summary>
    /// Main CV report for one employee, built from a stored RDL plus seven sub-reports.
    /// </summary>
    public class EmployeeCvReport : CustomRDLReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }

        public EmployeeCvReport(ReportInputData reportInput, int id) : base(reportInput, id)
        {
        }

        public override byte[] GetRDL()
        {
            return RDLResources.Cv;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            DataTable dt;

            // The cast throws if the input is not an EmployeeRID. Every sub-report casts its input
            // to the same type.
            EmployeeRID reportInput = (EmployeeRID)GetReportInputData;

            dt = EmployeeReportDAO.GetEmployeeCv(reportInput.EmployeeID);

            return dt;
        }

        /// <summary>
        /// Each of the seven sub-reports is created through the base factory, given a fixed
        /// ReportName and added. None of them add nested sub-reports.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            // Created through base.RCSubReports rather than with new, so the framework builds each
            // instance.
            var subReportEducation = base.RCSubReports.CreateSubReport<EmployeeEducationSubReport>();
            subReportEducation.ReportName = "EducationsSubReport";
            subReportList.Add(subReportEducation);

            var subReportCertificate = base.RCSubReports.CreateSubReport<EmployeeCertificateSubReport>();
            subReportCertificate.ReportName = "CertificatesSubReport";
            subReportList.Add(subReportCertificate);

            var subReportReference = base.RCSubReports.CreateSubReport<EmployeeReferenceSubReport>();
            subReportReference.ReportName = "ReferencesSubReport";
            subReportList.Add(subReportReference);

            var subReportExperience = base.RCSubReports.CreateSubReport<EmployeeExperienceSubReport>();
            subReportExperience.ReportName = "ExperiencesSubReport";
            subReportList.Add(subReportExperience);

            var subReportExam = base.RCSubReports.CreateSubReport<EmployeeExamSubReport>();
            subReportExam.ReportName = "ExamsSubReport";
            subReportList.Add(subReportExam);

            var subReportDriversLicense = base.RCSubReports.CreateSubReport<EmployeeDriversLicensesSubReport>();
            subReportDriversLicense.ReportName = "DriversLicensesSubReport";
            subReportList.Add(subReportDriversLicense);

            var subReportCompetence = base.RCSubReports.CreateSubReport<EmployeeCompetenceSubReport>();
            subReportCompetence.ReportName = "CompetenceSubReport";
            subReportList.Add(subReportCompetence);
        }
    }
}
