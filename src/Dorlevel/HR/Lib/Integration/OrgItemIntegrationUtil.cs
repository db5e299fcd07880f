using System;
using System.Data;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Organizasyon birimi entegrasyonunun (L_CAPISIGN.TIGERHR) modu
    /// </summary>
    public static class OrgItemIntegrationUtil
    {
        /// <summary>
        /// Entegrasyon modunu okur; kayıt yoksa None
        /// </summary>
        public static OrgItemIntegrationModeEnum GetOrgItemIntegrationMode()
        {
            using (var persister = new NPersister())
            {
                var command = persister.CreateDbCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT TIGERHR FROM L_CAPISIGN";

                object mode = command.ExecuteScalar();
                if (mode == null || mode is DBNull)
                    return OrgItemIntegrationModeEnum.None;

                return (OrgItemIntegrationModeEnum)Convert.ToInt32(mode);
            }
        }

        /// <summary>
        /// Entegrasyonun yapıldığını (Done) işaretler
        /// </summary>
        public static void SetModeDone()
        {
            using (var persister = new NPersister())
            {
                var command = persister.CreateDbCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = "UPDATE L_CAPISIGN SET TIGERHR = " + (int)OrgItemIntegrationModeEnum.Done;
                command.ExecuteNonQuery();

                persister.Commit();
            }
        }
    }
}
