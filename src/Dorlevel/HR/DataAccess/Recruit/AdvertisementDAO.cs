/*
 * Reads recruitment advertisements and announcements through NHibernate. Each method opens its own
 * NPersister session in a using block, so the session is disposed when the method returns. The
 * detail queries keep only active records published to the CV database channel. The
 * single-advertisement read also attaches any survey test that RecruitDAO links to it. The keyword
 * search and the survey check delegate to BaseDAO helpers, and no state is shared between the
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity;
using Subtext.Scripting;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Enums.Recruit;
using System.Data;
using NHibernate;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class AdvertisementDAO
    {
        /// <summary>
        /// Anasayfa duyuru gösterimi için son duyuru ve lehine duyurularını basar.
        /// </summary>
        /// <returns></returns>
        public static IList<CvAdvertisementDetailsEntity> GetAdvertisementDetails(string id, bool allAds = true)
        {
            using (var session = new NPersister())
            {
                // Keeps ads whose publication began on or before today and whose end date is
                // strictly after today. An ad ending today is already excluded. Results are
                // ordered newest start date first.
                ICriteria criteria = session.CreateCriteria<CvAdvertisementDetailsEntity>().Add(Restrictions.Le("publicationBeginDate", DateTime.Today))
                    .Add(Restrictions.Gt("publicationEndDate", DateTime.Today))
                    .Add(Restrictions.Eq("Active", YesNoEnum.Yes))
                    .Add(Restrictions.Eq("publicationOrg", PublishedTypeEnum.CvDb))
                    .AddOrder(Order.Desc("publicationBeginDate"));
               
                //Toplam Kayit Sayisi Almak Icin Dönüt Degerleri Degistiriliyor
                ICriteria criteriaLocal = CriteriaTransformer.Clone(criteria).SetProjection(Projections.RowCountInt64());

                // When allAds is false, only internal advertisements are returned. The enum is
                // compared as an int because the query passes it through Convert.ToInt32.
                if (!allAds)
                    criteria.Add(Restrictions.Eq("AdvertisementType", Convert.ToInt32(ByteInternalExternalEnum.Internal)));

                criteriaLocal.ClearOrders();

                // The list is materialised here, while the session is still open.
                var returnValue = criteria.List<CvAdvertisementDetailsEntity>();
                return returnValue;
            }
        }


        public static CvAnnouncementReleaseEntity GetAnnouncements(int id)
        {
            using (var session = new NPersister())
            {
                // Matches a release on publicationId, not on its own key.
                var criteria = session.QueryOver<CvAnnouncementReleaseEntity>().Where(c => c.publicationId == id);

                var list_ = criteria.List<CvAnnouncementReleaseEntity>();
                // When no release matches, a new empty entity is returned instead of null, so
                // callers always get an object. When several match, the first in list order wins.
                if (list_.Count == 0)
                    return new CvAnnouncementReleaseEntity();
                else
                    return list_.First();
            }
        }


        public static CvAdvertisementDetailsEntity GetAdvertisementDetails(int id)
        {
            using (var session = new NPersister())
            {
                // The publicationOrg filter means an ad not published to the CV database is not
                // found here, even if the id exists.
                var details = session.QueryOver<CvAdvertisementDetailsEntity>().Where(c => c.AdvertisementId == id && c.publicationOrg == PublishedTypeEnum.CvDb).List();

                // First throws InvalidOperationException when no matching advertisement exists, so
                // callers must pass a published id.
                var detail = details.First();
                var surveyTest = RecruitDAO.GetLinkedSurveyTest(id);
                detail.SurveyTest = surveyTest;
                // The flag is only ever set to Yes. Without a linked survey it keeps whatever
                // value the entity already had.
                if (surveyTest != null)
                    detail.IsSurveyAdvertisement = YesNoEnum.Yes;
                return detail;
            }
        }

        public static IList<CvAdvertisementEntity> GetAnnouncements(string keyword)
        {

            Conjunction and = Restrictions.Conjunction();

            // Case-insensitive match of the keyword anywhere inside the advertisement code; for
            // example "ab" matches "XAB12".
            and.Add(Restrictions.InsensitiveLike("AdvertisementCode", keyword, MatchMode.Anywhere));

            return BaseDAO.GetEntitiesByCriteria<CvAdvertisementEntity>(and, 10, false);
        }

        public static bool IsAnnouncementHaveSurvey(int annId)
        {
            // ObjectId is stored as a string, so the announcement id is converted first; for
            // example 42 is compared as "42".
            var surveys = BaseDAO.GetByExpression<SurveyTestEvalEntity>(i => i.ObjectTypeByte == 15 && i.ObjectId == annId.ToString(), 0);

            if (surveys.Count > 0)
                return true;

            return false;
        }
    }
}
