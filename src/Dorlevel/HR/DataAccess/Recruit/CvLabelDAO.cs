using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Ex;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DataObjects;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.StaffProcess;

namespace Dorlevel.HR.DataAccess.Recruit
{
    public class CvLabelDAO
    {
        /// <summary>
        /// The link has a composite key, so a key-only entity built from both ids is passed to Get.
        /// </summary>
        public static CvLabelEntity GetByID(int cvId, int labelId)
        {
            using (NPersister p = new NPersister())
            {
                CvLabelEntity item = new CvLabelEntity();
                item.CvId = cvId;
                item.LabelId = labelId;

                CvLabelEntity newItem = p.Get<CvLabelEntity>(item);
                return newItem;
            }
        }

        /// <summary>
        /// Reuses a matching label rather than saving a duplicate. The link is saved only if it is
        /// not already present, so repeated calls add no second row. Both arguments are changed:
        /// the label's ObjectTypeId and the link's LabelId.
        /// </summary>
        public static void InsertLabel(LabelEntity label, CvLabelEntity cvLabel)
        {
            using (NPersister p = new NPersister())
            {
                // The type is set before LabelExists so the existence check sees the CV object
                // type.
                label.ObjectTypeId = (byte)ObjectTypeEnum.Cv;
                LabelEntity existing = Label.LabelDAO.LabelExists(label);
                if (existing == null)
                {
                    p.Save(label);
                    // LabelId is read only after Save, so the link points at the label just
                    // stored.
                    cvLabel.LabelId = label.LabelId;
                }
                else
                {
                    cvLabel.LabelId = existing.LabelId;
                }
                if (!BaseDAO.Exists<CvLabelEntity>(cvLabel))
                {
                    p.Save(cvLabel);
                }

                p.Commit();
            }
        }

        /// <summary>
        /// Any exception from Delete or Commit is swallowed and reported only as false.
        /// </summary>
        public static bool DeleteCvLabel(CvLabelEntity cvLabel)
        {
           
            using (NPersister p = new NPersister())
            {

                try
                {
                    p.Delete(cvLabel);
                    p.Commit();
                    return true;
                }
                catch
                {
                    return false;
                }
                
            }
        }

        /// <summary>
        /// Tüm etiketleri getirir.
        /// </summary>
        /// <returns></returns>
        public static List<LabelEntity> GetLabels()
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable _dt;
                    string queryLabels = string.Empty;

                    // The object type code is fixed in the SQL. CandidateLabelDAO filters on 2
                    // instead of 1.
                    queryLabels =
                        " SELECT "+
                             " ETIKETID, "+
                             " ETIKETACIKLAMA " +
                        " FROM TBLETIKET "+
                        " WHERE OBJETIPKODU = 1 ;";
                    adp.SelectCommand.CommandText = queryLabels;

                    _dt = adp.LoadTable(false);
                    var lst = new List<LabelEntity>();
                    // An empty result gives an empty list, not null.
                    foreach (DataRow row in _dt.Rows)
                    {
                        // ETIKETID goes into Code as a string; LabelId is left at its default.
                        lst.Add(new LabelEntity
                        {
                            Code = row[0].ToString(),
                            Name = row[1].ToString()
                        });
                    }
                    return lst;
                }
            }
        }
    }
}
