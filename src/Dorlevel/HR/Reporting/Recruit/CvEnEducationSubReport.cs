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
    /// Öğrenimler
    /// </summary>
    public class CvEnEducationSubReport : CustomRDLReport, ISubReport
    {

        #region Public Properties
        
        /// <summary>
        /// Always false for this report, whatever input it is built with.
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
        
        public CvEnEducationSubReport(ReportInputData reportInput, int id) : 
                base(reportInput, id)
        {
        }
        #endregion

        #region Public Methods
        
        /// <summary>
        /// Öğrenimler
        /// </summary>
        public override byte[] GetRDL()
        {
            // The layout is the RDLResources entry with the same name as this class.
            return RDLResources.CvEnEducationSubReport;
        }
        #endregion

        #region Protected Methods
        
        /// <summary>
        /// Öğrenimler
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The input must be a CvRID. Any other type throws InvalidCastException, and null
            // input throws NullReferenceException when CvId is read.
            return CvReportDAO.GetCvEducation(((CvRID)GetReportInputData).CvId);
        }
        
        /// <summary>
        /// Adds nothing, so this sub report has no nested sub reports of its own.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
        }
        #endregion
    }
    #endregion
}
