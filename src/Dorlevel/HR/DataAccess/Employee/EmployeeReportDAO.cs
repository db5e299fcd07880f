using System.Data;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Çalışan özgeçmiş raporu (040 EmployeeCvReport ve alt raporları) ve kişi sayısı raporunun verileri: CvReportDAO'nun aday raporlarıyla aynı biçimde, çalışan (OZLUKID) için rapor görünümleri
    /// </summary>
    public class EmployeeReportDAO
    {
        /// <summary>
        /// Çalışanın özgeçmiş bilgileri
        /// </summary>
        public static DataTable GetEmployeeCv(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUK_YAZ WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın eğitim bilgileri
        /// </summary>
        public static DataTable GetEmployeeEducation(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM TBLOZLUKEGITIM WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın sertifikaları
        /// </summary>
        public static DataTable GetEmployeeCertificate(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUKSERTIFIKATRA WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın referansları
        /// </summary>
        public static DataTable GetEmployeeReferences(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUKPRINT_REF WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın iş tecrübeleri
        /// </summary>
        public static DataTable GetEmployeeExperience(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUKPRINT_TEC WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın girdiği sınavlar
        /// </summary>
        public static DataTable GetEmployeeExam(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUK_SINAV WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın ehliyetleri
        /// </summary>
        public static DataTable GetEmployeeDriversLicenses(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUK_EHLIYET WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Çalışanın yetkinlikleri
        /// </summary>
        public static DataTable GetEmployeeCompetence(int employeeId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM OZLUKPRINT_YETKIN WHERE OZLUKID = " + employeeId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }

        /// <summary>
        /// Kişi sayısı raporunun (RP_OZLUK_KISISAY) önceki verisini siler
        /// </summary>
        public static void DeleteBulkData()
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "DELETE FROM RP_OZLUK_KISISAY";
                    adp.SelectCommand.ExecuteNonQuery();
                }
                p.Commit();
            }
        }

        /// <summary>
        /// Kişi sayısı raporunun verisi: işyerindeki (verilmediyse tüm işyerlerindeki) çalışan sayısı, rapor dönemi içinde
        /// (yyyy-MM-dd) işyerinde bulunanlar (kişi geçmişi RP_KISI_GECMIS: giriş tarihi dönem sonundan önce, çıkış tarihi dönem başından sonra)
        /// </summary>
        public static void CreateBulkData(string companyCode, string startDate, string endDate)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    string sql = "INSERT INTO RP_OZLUK_KISISAY (ISYERI, RAPBASTAR, RAPBITTAR, KISISAY) " +
                        "SELECT ISYERIKOD, " + NDbUtil.GetParam("RAPBASTAR") + ", " + NDbUtil.GetParam("RAPBITTAR") + ", COUNT(DISTINCT OZLUKID) FROM RP_KISI_GECMIS WHERE 1 = 1";
                    if (companyCode != null)
                    {
                        sql += " AND ISYERIKOD = " + NDbUtil.GetParam("ISYERI");
                        adp.SelectCommand.AddParameter("ISYERI", companyCode);
                    }
                    if (endDate != null)
                    {
                        sql += " AND GIRISTAR <= " + NDbUtil.GetParam("RAPBITTAR");
                    }
                    if (startDate != null)
                    {
                        sql += " AND (CIKISTAR IS NULL OR CIKISTAR >= " + NDbUtil.GetParam("RAPBASTAR") + ")";
                    }
                    adp.SelectCommand.AddParameter("RAPBASTAR", startDate == null ? (object)System.DBNull.Value : System.DateTime.Parse(startDate, System.Globalization.CultureInfo.InvariantCulture), DbType.Date);
                    adp.SelectCommand.AddParameter("RAPBITTAR", endDate == null ? (object)System.DBNull.Value : System.DateTime.Parse(endDate, System.Globalization.CultureInfo.InvariantCulture), DbType.Date);
                    adp.SelectCommand.CommandText = sql + " GROUP BY ISYERIKOD";
                    adp.SelectCommand.ExecuteNonQuery();
                }
                p.Commit();
            }
        }
    }
}
