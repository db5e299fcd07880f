using System.Data;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Çalışan analiz raporlarının (040 EmployeeAnalysisReport, EmployeeAnalysisChartReport) verileri
    /// </summary>
    public class EmployeeAnalysisDAO
    {
        /// <summary>
        /// Çalışanın analiz (değerlendirme) sonuçları
        /// </summary>
        public static DataTable GetEmployeeAnalysis(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM RP_OZLUK_ANALIZ WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın test sonuçları (grafik raporu)
        /// </summary>
        public static DataTable GetEmployeeTest(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM RP_OZLUK_TEST WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }
    }
}
