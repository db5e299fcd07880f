using System.Data;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    /// <summary>
    /// Periyodik muayene raporunun (040 PeriodicExaminationReport) verisi
    /// </summary>
    public class EmployeePeriodicExaminationDAO
    {
        /// <summary>
        /// Periyodik muayene kaydı ve çalışanı
        /// </summary>
        public static DataTable GetEmployeePeriodicExamination(int periodicExaminationId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM RP_ISG_PERIYODIKMUAYENE WHERE PERIYODIKMUAYENEID = " + periodicExaminationId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }
    }
}
