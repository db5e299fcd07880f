using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.SuggestionComplaint;

namespace Dorlevel.HR.DataAccess.SuggestionComplaint
{
    public class SuggestionDAO
    {
        #region Delete

        public static void DeleteSituation(SuggestionSituationEntity e)
        {
            // Each call opens its own persister, so the delete is committed separately from any
            // other pending work.
            using (NPersister persister = new NPersister())
            {
                persister.Delete(e);
                persister.Commit();
            }
        }

        public static void DeleteCommittee(SuggestionCommitteeEntity e)
        {
            // Same single-delete, single-commit pattern as DeleteSituation.
            using (NPersister persister = new NPersister())
            {
                persister.Delete(e);
                persister.Commit();
            }
        }
       #endregion

        
      
    }
}
