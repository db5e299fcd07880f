/*
 * Saves a performance template target group and then creates its question detail rows, all inside
 * one NTransaction. The group is saved first, and then one detail row is written per question,
 * numbered 1 through NumberOfQuestion. Each detail row points back to the group's Id and is marked
 * with the Performance object type. A QualityGroup whose Code is null, empty or whitespace is
 * detached before saving.
 */
using System.Linq.Expressions;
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
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.StaffProcess;
using Dorlevel.HR.Entity.Performance;
using THRPERPTNCYTTGRPDTLTABLE = Dorlevel.HR.Entity.Performance.PerformanceTemplateTargetGroupDetailEntity;




namespace Dorlevel.HR.DataAccess.Performance
{
    public class TemplateTargetGroupsDAO
    {
        public static void Save(PerformanceTemplateTargetGroupEntity entity)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    //İHTİYAÇ GIDERME VEYA MARKETİNGTEYSEK YETKİNLİKGRUBU BOŞ GİDEBİLİYOR.
                    if (entity != null && string.IsNullOrWhiteSpace(entity.QualityGroup.Code))
                    {
                        // Replacing the reference with null means the entity is saved with no
                        // quality group instead of a group whose code is blank.
                        entity.QualityGroup = null;
                    }

                    // The group is saved before the loop because each detail row reads entity.Id
                    // as its TargetGroupCode.
                    p.Save(entity);

                    //Grubun içindeki sorular kaydediliyor.
                    for (int i = 1; i <= entity.NumberOfQuestion; i++)
                    {
                        THRPERPTNCYTTGRPDTLTABLE newItem = new THRPERPTNCYTTGRPDTLTABLE();
                        // With NumberOfQuestion 3, the loop writes rows with SequenceNo 1, 2 and
                        // 3, while zero or a negative count writes no rows.
                        newItem.SequenceNo = i;
                        newItem.InternalObjectType = (byte)Dorlevel.HR.Entity.Enums.Performance.TargetGroupObjectTypeEnum.Performance; //Performans olduğu için;
                        newItem.TargetGroupCode = entity.Id;
                        p.Save(newItem);
                    }

                    // The persister is committed first and the surrounding transaction second,
                    // both inside the using blocks.
                    p.Commit();
                    t.Commit();
                }
            }

        }
    }
}
