using Dorlevel.HR.DTO.NRLReport;
using System.Collections.Generic;

namespace Dorlevel.HR.NRL.CustomReports
{
    /// <summary>
    /// Rapor oluşturulmasında gerekli olan işlevlerin bulunduğu arayüz
    /// </summary>
    public interface IExecuteReport
    {
        /// <summary>
        /// İlgili NReport rapora bağlı parametreleri alır.
        /// </summary>
        /// <param name="reportId">Rapora ilişkin parametrelerin getirileceği NReport rapor Id bilgisi.</param>
        /// <returns>Raporun Id bilgisinden yola çıkılarak bulunan rapor parametrelerini tutan liste.</returns>
        List<ReportParameterDTO> GetParameters(int reportId);

        /// <summary>
        /// Raporu hazırlamadan önce gerekli işlemleri yapar ve raporu hazırlar.
        /// </summary>
        /// <param name="parameters">Rapor hazırlanmadan önce girilmesi zorunlu parametreleri tutan bean nesnesi.</param>
        /// <returns>NReport rapor sonucunu tutan bean nesnesi.</returns>
        ReportOutputDTO ExecuteReport(ReportRenderParametersDTO parameters);
    }
}
