using System;

namespace ValvaTia.Shared.Models.DTOs.WebReports
{
    /// <summary>
    /// Web raporunun veri yenileme tarihçesindeki bir kayıt (WebReportDataHistory ekranının satırı).
    /// </summary>
    public class WebReportDataHistoryDto
    {
        public string ReportName { get; set; }

        public DateTime CreateDate { get; set; }

        public string InfoType { get; set; }

        public string Status { get; set; }

        public string StatusText { get; set; }
    }
}
