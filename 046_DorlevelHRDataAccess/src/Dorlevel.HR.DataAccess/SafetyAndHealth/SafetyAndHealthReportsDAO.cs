using System.Data;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    /// <summary>
    /// İş sağlığı ve güvenliği raporlarının (040 MedicalExaminationReport, MedicalExaminationReferral, EmployeeBasedReport) verileri
    /// </summary>
    public class SafetyAndHealthReportsDAO
    {
        /// <summary>
        /// Sağlık muayenesi (ve sevk) kaydı ve çalışanı
        /// </summary>
        public static DataTable GetMedicalExamination(int medicalExaminationId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM RP_ISG_MUAYENE WHERE MUAYENEID = " + medicalExaminationId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışan bazlı rapor: çalışanların adı ve soyadı (raporun Name, Surname alanları)
        /// </summary>
        public static DataTable GetData()
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT Name AS \"Name\", Surname AS \"Surname\" FROM EMPLOYEE ORDER BY Surname, Name";
                    return adp.LoadTable(true);
                }
            }
        }
    }
}
