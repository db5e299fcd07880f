/*
 * Looks up labels by exact match or by keyword. An exact lookup matches both description and
 * object type. A keyword search is restricted to one object type. The CV and candidate helpers fix
 * that type and call the general keyword search.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Common;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Label
{
    public class LabelDAO
    {        
        /// <summary>
        /// Both the description and the object type must equal the given label's values;
        /// UniqueResult returns null when no row matches and throws when more than one does.
        /// </summary>
        public static LabelEntity LabelExists(LabelEntity label)
        {
            using (var p = new NPersister())
            {
                ICriterion criterion = Restrictions.Conjunction()
                    .Add(Restrictions.Eq("LabelDesc", label.Description))
                    .Add(Restrictions.Eq("ObjectTypeId",label.ObjectTypeId));

                return p
                .CreateCriteria<LabelEntity>()
                .Add(criterion).UniqueResult<LabelEntity>();
            }
        }

        public static IList<LabelEntity> GetLabelsByKeyword(string keyword, ObjectTypeEnum objectType)
        {
            const int labelRecordCount = 10;

            // The keyword matches case-insensitively anywhere in the description, so "dev" finds
            // "Senior Developer". The enum is cast to int to compare with the stored ObjectTypeId.
            var keywordRestriction = Restrictions.Conjunction()
                .Add(Restrictions.InsensitiveLike("LabelDesc", keyword, MatchMode.Anywhere))
                .Add(Restrictions.Eq("ObjectTypeId", (int)objectType));

            // 10 is passed as the record count for the keyword query.
            return BaseDAO.GetEntitiesByCriteria<LabelEntity>(keywordRestriction, labelRecordCount, false);
        }

        public static IList<LabelEntity> GetCvLabelsByKeyword(string keyword)
        {
            return GetLabelsByKeyword(keyword, ObjectTypeEnum.Cv);
        }
        
        public static IList<LabelEntity> GetCandidateLabelsByKeyword(string keyword)
        {
            return GetLabelsByKeyword(keyword, ObjectTypeEnum.Candidate);
        }
    }
}
