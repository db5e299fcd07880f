using System.Data;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    /// <summary>
    /// İş kazası bildirim raporunun (040 IndustrialAccidentReport) verisi
    /// </summary>
    public class EmployeeIndustrialAccidentDAO
    {
        /// <summary>
        /// İş kazası kaydı ve kazazede çalışan
        /// </summary>
        public static DataTable GetEmployeeIndustrialAccident(int industrialAccidentId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    adp.SelectCommand.CommandText = "SELECT * FROM RP_ISG_ISKAZASI WHERE ISKAZASIID = " + industrialAccidentId.ToString();
                    return adp.LoadTable(true);
                }
            }
        }
    }
}
