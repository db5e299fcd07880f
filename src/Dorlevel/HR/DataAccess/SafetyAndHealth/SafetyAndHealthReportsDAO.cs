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

        /// <summary>
        /// E-reçete çıktısı: reçetenin ilaçları (barkod, ilaç adı, adet, kullanım şekli, doz, miktar, periyot, periyot birimi; 009 EPrescriptionPrintBusiness sütun sırasıyla okur)
        /// </summary>
        public static DataTable GetEPrescriptionMedicines(int ePrescriptionId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT Barcode AS \"Barkod\", MedicineName AS \"İlaç Adı\", Quantity AS \"Adet\", UsageTypeId AS \"Kullanım Şekli\", UsageDose1 AS \"Doz\", UsageDose2 AS \"Miktar\", UsagePeriod AS \"Periyot\", UsagePeriodUnitId AS \"Periyot Birimi\" FROM EPRESCRIPTIONMEDICINE WHERE EPrescriptionId = " + ePrescriptionId.ToString() + " ORDER BY Id";
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// E-reçete çıktısı: reçetenin tanıları (tanı kodu, tanı adı)
        /// </summary>
        public static DataTable GetEPrescriptionDiagnosis(int ePrescriptionId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT D.Code AS \"Tanı Kodu\", D.Name AS \"Tanı\" FROM EPRESCRIPTIONDIAGNOSIS ED INNER JOIN EPRESCRIPTIONALLDIAGNOSIS D ON D.Id = ED.DiagnosisId WHERE ED.EPrescriptionId = " + ePrescriptionId.ToString() + " ORDER BY ED.Id";
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// E-reçete çıktısı: reçete (e-reçete no, reçete tarihi, provizyon tipi, protokol no, takip no, reçete türü, reçete alt türü)
        /// </summary>
        public static DataTable GetEPrescription(int ePrescriptionId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT PrescriptionNo, PrescriptionDate, ProvisionTypeId, ProtocolNo, TrackingNo, PrescriptionTypeId, PrescriptionSubTypeId FROM EPRESCRIPTION WHERE Id = " + ePrescriptionId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// E-reçete çıktısı: reçetenin çalışanı (T.C. kimlik no, adı soyadı, cinsiyet)
        /// </summary>
        public static DataTable GetEPrescriptionEmployee(int ePrescriptionId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT E.IdentityNo, E.Name || ' ' || E.Surname AS NameSurname, CASE E.Gender WHEN 69 THEN 'Erkek' WHEN 75 THEN 'Kadın' END AS Gender FROM EPRESCRIPTION P INNER JOIN EMPLOYEE E ON E.EmployeeId = P.EmployeeId WHERE P.Id = " + ePrescriptionId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }
    }
}
