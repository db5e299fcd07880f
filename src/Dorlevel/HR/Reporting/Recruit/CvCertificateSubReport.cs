using System.Data;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.Entity.Reporting.Recruit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Framework.RuleMaster;

namespace Dorlevel.HR.Reporting.Recruit
{
    /// <summary>
    /// Sub-report listing the certificates of one CV, with no sub-reports of its own.
    /// </summary>
    public class CvCertificateSubReport : CustomRDLReport, ISubReport
    {
        protected override bool PrepareRDL
        {
            get
            {
                return false;
            }
        }

        #region CONSTRUCTOR

        /// <summary>
        /// Raporu uretmek icin Temel Bir Yapıcı
        /// </summary>
        /// <param name="reportInput">Rapora girdi olarak girilen parametre</param>
        /// <param name="id">Rapordaki kolonlar taranırken base'in yapıcısında kullanılan parametre </param>
        public CvCertificateSubReport(ReportInputData reportInput, int id)
            : base(reportInput, id)
        { }

        #endregion CONSTRUCTOR

        /// <summary>
        /// Raporun Yapısını veren metod overrride edilerek kullanılır
        /// </summary>
        /// <returns></returns>
        public override byte[] GetRDL()
        {
            // The layout comes as fixed bytes from the resources, and nothing here builds or
            // changes it.
            return RDLResources.CvCertificateSubReport;
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // A direct cast, so input that is not a CvRID throws InvalidCastException here rather
            // than giving null. The parent report must pass a CvRID.
            var rid = (CvRID)GetReportInputData;
            // dataParams is ignored. The CvId from the report input is the only filter on the
            // rows.
            return CvReportDAO.GetCvCertificate(rid.CvId);
        }

        /// <summary>
        /// Altraporlar eklenecek
        /// </summary>
        /// <param name="subReportList"></param>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            //No Sub Report exists in this report
        }
    }

}
