/*
 * Reads and writes design records and their background images, opening a new NPersister session
 * for each call. Designs are looked up with HQL against the Code property or the voucher type. The
 * background image is kept on a separate DesignBgImageEntity row keyed by the same design code,
 * and is read, replaced and cleared independently of the design.
 */
using System;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Design;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.DataAccess.Common
{
    public class DesignDAO
    {

        /// <summary>
        /// Compares the given id with the Code property, not an Id column. UniqueResult returns
        /// null when no design matches and expects at most one design per code.
        /// </summary>
        public static DesignEntity GetById(long id)
        {

            using (var p = new NPersister())
            {
                var entity = p.CreateQuery("from DesignEntity d where d.Code = :designId")
                              .SetParameter("designId", id)
                              .UniqueResult<DesignEntity>();

                return entity;
            }
        }

        /// <summary>
        /// Returns the single design bound to a voucher type, or null when none exists.
        /// </summary>
        public static DesignEntity GetByVoucherType(VoucherTypeEnum voucherType)
        {

            using (var p = new NPersister())
            {
                var entity = p.CreateQuery("from DesignEntity d where d.VoucherType = :voucherType")
                              .SetParameter("voucherType", voucherType)
                              .UniqueResult<DesignEntity>();

                return entity;
            }
        }

        public static void Save(DesignEntity entity)
        {
            using (var p = new NPersister())
            {
                // Copies the enum into its integer column just before saving, so VoucherTypeId
                // always mirrors VoucherType at save time.
                entity.VoucherTypeId = Convert.ToInt32(entity.VoucherType);
                BaseDAO.SaveOrUpdate(entity);
                p.Commit();
            }
        }

        /// <summary>
        /// Loads the image row for the design code and overwrites its bytes. No explicit save call
        /// is made; the Commit ends the session that loaded the row.
        /// </summary>
        public static void SaveBgImage(long designId, byte[] image)
        {
            using (var p = new NPersister())
            {
                var hql = "from DesignBgImageEntity d where d.Code = :id";
                var designBgImage = p.CreateQuery(hql)
                    .SetParameter("id", designId)
                    .UniqueResult<DesignBgImageEntity>();
                designBgImage.BgImage = image;

                p.Commit();
            }
        }

        public static byte[] GetBgImage(long designId)
        {
            using (var p = new NPersister())
            {
                var hql = "from DesignBgImageEntity d where d.Code = :id";
                var designBgImage = p.CreateQuery(hql)
                    .SetParameter("id", designId)
                    .UniqueResult<DesignBgImageEntity>();

                // Null comes back both when no image row exists and when the row exists but holds
                // no image.
                if (designBgImage != null && designBgImage.BgImage != null)
                {
                    return designBgImage.BgImage;
                }

            }
            return null;
        }

        public static void DeleteBgImage(long designId)
        {
            using (var p = new NPersister())
            {
                // Clears the bytes with a bulk HQL update instead of loading the row, so the row
                // itself remains; with no matching row nothing changes.
                var hql = "update DesignBgImageEntity d set d.BgImage=null where d.Code = :id";

                p.CreateQuery(hql)
                    .SetParameter("id", designId)
                    .ExecuteUpdate();

                p.Commit();
            }
        }
    }
}
