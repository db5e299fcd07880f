namespace Dorlevel.HR.DataAccess.Education {
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.HR.Entity.Education;

    /// <summary>
    /// Eğitim malzemesi arama: kod ya da adında anahtar kelime geçen malzemeler.
    /// </summary>
    public class MaterialDAO {
        public static PageOf<MaterialEntity> Search(string keyword, int page, int pageSize) {
            return BaseDAO.GetPageOfEntitiesByKeyword<MaterialEntity>(keyword, new[] { "Code", "Name" }, new[] { "Code", "Name" }, page, pageSize);
        }
    }
}
