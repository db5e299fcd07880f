using System;

namespace Dorlevel.Reporting.Contracts.Entities
{
    /// <summary>
    /// Rapor dosyasının manifesti (Deflate ile sıkıştırılmış JSON): Source raporun RDL şemasıdır
    /// </summary>
    [Serializable]
    public class NReportInfo
    {
        public string Source { get; set; }
    }
}
