using System.Collections.Generic;
using System.Linq;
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
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.StaffProcess;
using THRPERPTNCYTABLE = Dorlevel.HR.Entity.Performance.PerformanceInterimPeriodEntity;

namespace Dorlevel.HR.DataAccess.Performance
{
    public class InterimPeriodDAO
    {
        /// <summary>
        /// Returns true when another interim period of the same main period overlaps this one. Both
        /// ends are inclusive, so a period ending on the day another begins counts as a conflict.
        /// </summary>
        public static bool IsConflictDateInterval(THRPERPTNCYTABLE entity)
        {
            using (var p = new NPersister())
            {
                //Kendisi hariç olmalı
                var query = p.QueryOver<THRPERPTNCYTABLE>()
                    .Where(t => t.MainPeriodId == entity.MainPeriodId) //Değerlendirme dönemi seçilmiş ise onun alt detayları
                    .And(t => t.InterimPeriodBeginDate <= entity.InterimPeriodEndDate && t.InterimPeriodEndDate >= entity.InterimPeriodBeginDate)
                    .And(t=>t.InterimPeriodId != entity.InterimPeriodId);
                if (query.List().Count > 0)
                {
                    return true;
                }
          
            }

            return false;
        }

        /// <summary>
        /// True only when the main period with this id fully contains the interim range, both ends
        /// inclusive. It is also false when no main period has that id.
        /// </summary>
        public static bool IsBetweenMainPeriodDateInterval(THRPERPTNCYTABLE entity)
        {
            ////Değerlendirme alt dönemi değerlendirme dönemini tarih aralığına girmeli
            using (var p = new NPersister())
            {
                var query = p.QueryOver<Dorlevel.HR.Entity.Performance.PerformanceMainPeriodEntity>()
                    .Where(t => t.MainPeriodId == entity.MainPeriodId) //Değerlendirme dönemi seçilmiş ise onun alt detayları
                    .And(t => t.MainPeriodBeginDate <= entity.InterimPeriodBeginDate && t.MainPeriodEndDate >= entity.InterimPeriodEndDate);
                if (query.List().Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Değerlendirme dönemi silme işlemi.
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteInterimPeriod(int id)
        {
            using (NPersister p = new NPersister())
            {
                THRPERPTNCYTABLE entity;

                // Only the key is used here; the loaded entity is handed straight to Delete.
                entity = p.Get<THRPERPTNCYTABLE>(id);

                    p.Delete(entity);
                    p.Commit();
               
            }
        }
    }
}
