namespace Dorlevel.HR.Lib.Helpers.Logo
{
    using Dorlevel.Framework.Persister;
    using NHibernate.Util;

    public class BPGridSynchronizeHelper
    {
        /// <summary>
        /// BPGridSynchronize
        /// </summary>
        public static void BPGridSynchronize()
        {
            // Runs the stored procedure only when both product flags are set; otherwise the call
            // does nothing.
            if (ProductConf.IsLogo && ProductConf.IsPayrollOn)
            {
                using (var npersister = new NPersister())
                {
                    var result = npersister.CreateSQLQuery(@"exec BP_GRID_SYNC_PROSEDURE").ExecuteUpdate();
                    npersister.Commit();
                }
            }
        }
    }
}
