namespace Dorlevel.HR.DataAccess.Education {
    using System.Collections.Generic;
    using System.Linq;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Transaction;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Education;

    /// <summary>
    /// Eğitim ve mülakat yerleri (lokasyon) kayıtları.
    /// </summary>
    public class LocationDAO {
        public static void SaveLocation(LocationEntity entity) {
            using (NTransaction t = NTransaction.BeginTransaction()) {
                using (NPersister p = new NPersister()) {
                    //Firma seçilmediyse boş firma kaydedilmiyor.
                    if (entity.Firm != null && string.IsNullOrWhiteSpace(entity.Firm.Code)) {
                        entity.Firm = null;
                    }
                    p.Save(entity);
                    p.Commit();
                    t.Commit();
                }
            }
        }

        public static void UpdateLocation(LocationEntity entity) {
            using (NTransaction t = NTransaction.BeginTransaction()) {
                using (NPersister p = new NPersister()) {
                    if (entity.Firm != null && string.IsNullOrWhiteSpace(entity.Firm.Code)) {
                        entity.Firm = null;
                    }
                    p.Update(entity);
                    p.Commit();
                    t.Commit();
                }
            }
        }

        public static PageOf<LocationEntity> Search(string keyword, int page, int pageSize) {
            return BaseDAO.GetPageOfEntitiesByKeyword<LocationEntity>(keyword, new[] { "Code", "Name", "Address" }, new[] { "Code", "Name" }, page, pageSize);
        }

        /// <summary>
        /// Listedeki yerlerden verilen yer tipinde (1: eğitim yeri, 2: mülakat yeri) tanımlı olanları filtrelenmiş sayfaya koyar.
        /// </summary>
        public static PageOf<LocationEntity> GetLocationByType(int type, PageOf<LocationEntity> list, PageOf<LocationEntity> filteredList) {
            HashSet<string> codesOfType = new HashSet<string>(
                BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationTypeId == type, 0).Select(i => i.LocationCode));

            ICollection<LocationEntity> all = list.PageOfResults ?? new List<LocationEntity>();
            List<LocationEntity> results = all.Where(i => codesOfType.Contains(i.Code)).ToList();

            filteredList.PageOfResults = results;
            filteredList.PageNumber = list.PageNumber;
            filteredList.PageSize = list.PageSize;
            filteredList.Total = results.Count == all.Count ? list.Total : (list.PageNumber - 1) * list.PageSize + results.Count;
            return filteredList;
        }
    }
}
