using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// Devamsızlık kapatma dönüşümü (AbsenceConfigurationController): eski izin tablosu TBLSICIZIN, dönüşümde
    /// TBLSICIZINOLD olarak saklanır; AbsenceConfigurationUtil bu iki tablonun varlığına göre durumu belirler.
    /// </summary>
    public static class AbsenceConfigurationDAO
    {
        /// <summary>
        /// İlk dönüşüm (durum: hiç çalışmamış): TBLSICIZIN, TBLSICIZINOLD olarak saklanır.
        /// </summary>
        public static void ExecuteFirstTime()
        {
            ExecuteSql("EXEC sp_rename 'TBLSICIZIN', 'TBLSICIZINOLD'");
        }

        /// <summary>
        /// Düzeltme (durum: bozuk): dönüşümden sonra yeniden oluşmuş boş TBLSICIZIN kaldırılır.
        /// </summary>
        public static void Execute()
        {
            ExecuteSql("DROP TABLE TBLSICIZIN");
        }

        private static void ExecuteSql(string sql)
        {
            using (var persister = new NPersister())
            {
                persister.CreateSQLQuery(sql).ExecuteUpdate();
                persister.Commit();
            }
        }
    }
}
