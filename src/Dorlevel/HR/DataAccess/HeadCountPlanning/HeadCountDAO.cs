#region Using directives

using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.HeadCountPlanning;
using System.Collections.Generic;

#endregion

namespace Dorlevel.HR.DataAccess.HeadCountPlanning
{
    public class HeadCountDAO
    {
        /// <summary>
        /// Get all headCountItems related to selected headCount with superior items.
        /// </summary>
        /// <param name="headCountId"></param>
        /// <returns></returns>
        public static IList<HeadCountPositionDetailEntity> GetHeadCountPositionDetail(int headCountId)
        {
            using (NPersister p = new NPersister())
            {
                // List() materializes results before the persister is disposed. Rows are matched
                // where HeadCountCode equals the given id.
                IList<HeadCountPositionDetailEntity> items = p.QueryOver<HeadCountPositionDetailEntity>()
                                            .Where(o => o.HeadCountCode == headCountId).List();

                return items;
            }
        }

        /// <summary>
        /// Get all positions for specific head count by head count id.
        /// </summary>
        public static IEnumerable<HeadCountPositionEntity> GetHeadCountPositions(int headCountId)
        {
            using (NPersister p = new NPersister())
            {
                // Matches on HeadCountPeriodId, so the argument is treated as a period id. List()
                // loads everything before disposal.
                var items = p.QueryOver<HeadCountPositionEntity>()
                    .Where(o => o.HeadCountPeriodId == headCountId).List();

                return items;
            }
        }
    }
}
