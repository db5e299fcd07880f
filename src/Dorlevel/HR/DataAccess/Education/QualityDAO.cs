namespace Dorlevel.HR.DataAccess.Education {
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.HR.Entity.Employee;

    /// <summary>
    /// Yetkinlik (quality) arama: kod ya da adında anahtar kelime geçen yetkinlikler.
    /// </summary>
    public class QualityDAO {
        public static PageOf<QualityEntity> Search(string keyword, int page, int pageSize) {
            return BaseDAO.GetPageOfEntitiesByKeyword<QualityEntity>(keyword, new[] { "Code", "Name", "LongDescription" }, new[] { "Name", "LongDescription" }, page, pageSize);
        }
    }
}
