using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.DTO.Enums.NRLReport;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.NRL.CustomReports
{
    /// <summary>
    /// SYS10800 - Özel İK Raporları listeleri için gerekli iş kurallarını yönetir.
    /// </summary>
    public class HRCustomReporting : IDisposable
    {
        /// <summary>
        /// Çekilecek özel İK raporunun tipi.
        /// </summary>
        private HRCustomReportTypeEnum _customReportType;

        /// <summary>
        /// <see cref="HRCustomReporting"/> sınıfı ve gerekli parametreleriyle birlikte örneklemesini oluşturur.
        /// </summary>
        /// <param name="customReportType">Çekilecek özel İK raporunun tipi.</param>
        public HRCustomReporting(HRCustomReportTypeEnum customReportType)
        {
            // The report type cannot be changed after construction; a different type needs a new
            // instance.
            this._customReportType = customReportType;
        }

        /// <summary>
        /// Geçerli özel İK raporu tipine göre raporun parametre bilgilerini alır.
        /// </summary>
        /// <param name="reportId">Çekilecek parametrelerin hangi NReport raporuna ait olduğu bilgisi.</param>
        /// <returns>Raporun parametre bilgilerini tutan liste.</returns>
        public List<ReportParameterDTO> GetReportParameter(int reportId)
        {
            // The implementation is looked up again on every call from the report type fixed at
            // construction, so that type must have an entry in BusinessClasses and its class must
            // implement IExecuteReport.
            IExecuteReport instance = CalculationHelper.GetInstance<IExecuteReport>(HRCustomReportingType.BusinessClasses[this._customReportType]);
            return instance.GetParameters(reportId);
        }

        /// <summary>
        /// Rapor oluşumu için gerekli parametreleri hazırlar ve raporun basılması
        /// için gerekli servisi ReportServiceManager üzerinden çağırarak çıktıyı alır.
        /// </summary>
        /// <param name="reportParameters">Raporun hazırlanması için gerekli parametreleri tutan bean nesnesi.</param>
        /// <returns>Raporunu ve rapor hakkındaki bilgileri tutan bean nesnesi.</returns>
        public ReportOutputDTO GetExportingFile(ReportRenderParametersDTO reportParameters)
        {
            // This resolves the same business class as GetReportParameter, so parameters and
            // output for one instance always come from one report type.
            IExecuteReport instance = CalculationHelper.GetInstance<IExecuteReport>(HRCustomReportingType.BusinessClasses[this._customReportType]);
            return instance.ExecuteReport(reportParameters);
        }

        /// <summary>
        /// Oluşturulmuş özel İK raporu sınıfı örneğinin finalize edilmesini engeller.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
