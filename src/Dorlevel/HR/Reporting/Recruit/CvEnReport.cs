using System.Data;

using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.Entity.Reporting.Recruit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;

namespace Dorlevel.HR.Reporting.Recruit
{
    
    
    #region Reports
    
    /// <summary>
    /// CV Formu (İngilizce)
    /// </summary>
    public class CvEnReport : CustomRDLReport
    {

        #region Public Properties
        
        /// <summary>
        /// Always false, the same as in each of its sub reports.
        /// </summary>
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Constructors
        
        public CvEnReport(ReportInputData reportInput, int id) : 
                base(reportInput, id)
        {
        }
        #endregion

        #region Public Methods
        
        /// <summary>
        /// CV Formu (İngilizce)
        /// </summary>
        public override byte[] GetRDL()
        {
            // The layout is the RDLResources entry CvEn.
            return RDLResources.CvEn;
        }
        #endregion

        #region Protected Methods
        
        /// <summary>
        /// CV Formu (İngilizce)
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The input must be a CvRID, or the cast throws. All seven sub reports below cast
            // their input the same way and read the same CvId.
            return CvReportDAO.GetCvEn(((CvRID)GetReportInputData).CvId);
        }
        
        /// <summary>
        /// Adds seven sub reports in this order: education, certificates, references, experience,
        /// exams, drivers licenses, competence. Each one is created through base.RCSubReports and
        /// named before it is added to the list.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            RCSubReport subReportCvEnEducationSubReport = base.RCSubReports.CreateSubReport<CvEnEducationSubReport>();
            // ReportName is a literal string, not derived from the class name, so renaming a class
            // leaves it unchanged.
            subReportCvEnEducationSubReport.ReportName = "EducationsSubReport";
            subReportList.Add(subReportCvEnEducationSubReport);
            
            RCSubReport subReportCvEnCertificateSubReport = base.RCSubReports.CreateSubReport<CvEnCertificateSubReport>();
            subReportCvEnCertificateSubReport.ReportName = "CertificatesSubReport";
            subReportList.Add(subReportCvEnCertificateSubReport);
            
            RCSubReport subReportCvEnReferenceSubReport = base.RCSubReports.CreateSubReport<CvEnReferenceSubReport>();
            subReportCvEnReferenceSubReport.ReportName = "ReferencesSubReport";
            subReportList.Add(subReportCvEnReferenceSubReport);
            
            RCSubReport subReportCvEnExperienceSubReport = base.RCSubReports.CreateSubReport<CvEnExperienceSubReport>();
            subReportCvEnExperienceSubReport.ReportName = "ExperiencesSubReport";
            subReportList.Add(subReportCvEnExperienceSubReport);
            
            RCSubReport subReportCvEnExamSubReport = base.RCSubReports.CreateSubReport<CvEnExamSubReport>();
            subReportCvEnExamSubReport.ReportName = "ExamsSubReport";
            subReportList.Add(subReportCvEnExamSubReport);
            
            RCSubReport subReportCvEnDriversLicensesSubReport = base.RCSubReports.CreateSubReport<CvEnDriversLicensesSubReport>();
            subReportCvEnDriversLicensesSubReport.ReportName = "DriversLicensesSubReport";
            subReportList.Add(subReportCvEnDriversLicensesSubReport);
            
            RCSubReport subReportCvEnCompetenceSubReport = base.RCSubReports.CreateSubReport<CvEnCompetenceSubReport>();
            // Singular, unlike the other six names.
            subReportCvEnCompetenceSubReport.ReportName = "CompetenceSubReport";
            subReportList.Add(subReportCvEnCompetenceSubReport);
        }
        #endregion
    }
    #endregion
}
