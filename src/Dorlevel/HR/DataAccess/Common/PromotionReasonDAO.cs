using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Common;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Common
{
    public class PromotionReasonDAO
    {
        public static IList<PromotionReasonEntity> GetPromotionReasons(PromotionReasonTypeEnum reasonType)
        {
            Conjunction conj = Restrictions.Conjunction();
            // The enum is compared as its short value, and at most 100 reasons are returned.
            conj.Add(Restrictions.Eq("InternalReasonType", Convert.ToInt16(reasonType)));

            IList<PromotionReasonEntity> reasons =
                BaseDAO.GetEntitiesByCriteria<PromotionReasonEntity>(conj, 100, false).ToList<PromotionReasonEntity>();

            return reasons;
        }
    }
}
