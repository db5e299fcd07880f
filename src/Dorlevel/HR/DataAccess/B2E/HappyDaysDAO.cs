/*
 * Builds and runs an HQL query that loads HappyDaysEntity rows whose date falls on today, in the
 * current Monday-to-Sunday week, or in the current month, matching month and day but not year.
 * Settings decide whether rows are limited to one entity id and to the 'KENDI' relative type.
 * GetFirstDayInWeek supplies the Monday that the week filter starts from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.DataAccess.B2E
{
    public class HappyDaysDAO
    {
        /// <summary>
        /// When mod is "B2E" the period comes from the shared setting; any other mod value uses the
        /// personal setting.
        /// </summary>
        public static IList<HappyDaysEntity> GetHappyDays(int? entityId, string mod = "B2E")
        {
            using (var persister = new NPersister())
            {
                StringBuilder hql = new StringBuilder();
                string postHql = string.Empty;

                // Company kontrolü
                if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId)
                {
                    // The "1 = 1" condition lets every later filter be appended with a leading "
                    // and" whether or not the entity filter is used.
                    hql.AppendLine("from HappyDaysEntity hd where 1 = 1 ");
                }
                else if (entityId.HasValue)
                {
                    hql.AppendLine("from HappyDaysEntity hd where hd.EntityId = " + entityId.ToString());
                }
                else
                {
                    hql.AppendLine("from HappyDaysEntity hd where 1 = 1 ");
                }

                //Sadece Personel Doğum Günlerini Göster true ise kendine ait gösterimi
                if (SettingsHelper.Instance.ShowOnlyPersonelInfoOnHappyDays == true)
                {
                    hql.AppendLine(" and hd.RelativeType='KENDI' ");
                }

                HappyDaysDurationEnum howDays;
                if (mod == "B2E")
                {
                    howDays = SettingsHelper.Instance.MonthlyHappyDays;
                }
                else
                {
                    howDays = PersonalSettingsHelper.Instance.GetHappyDaysMod;
                }
                switch (howDays)
                {
                    case HappyDaysDurationEnum.Day:
                        hql.AppendLine(" and month(hd.Date) = " + System.DateTime.Today.Month.ToString() +
                        " and day(hd.Date) = " + System.DateTime.Today.Day.ToString());
                        break;
                    case HappyDaysDurationEnum.Week:
                        // The week filter ORs seven month/day pairs, one for each day from Monday
                        // through Sunday.
                        DateTime dNow = GetFirstDayInWeek();
                        hql.AppendLine(" and (");
                        for (int i = 0; i < 7; i++)
                        {
                            hql.AppendLine(" ( month(hd.Date) = " + dNow.Month.ToString() +
                            " and day(hd.Date) = " + dNow.Day.ToString() + ")");
                            if (i != 6)
                            {
                                hql.AppendLine(" or ");
                            }

                            dNow = dNow.AddDays(1);
                        }
                        hql.AppendLine(")");
                        // This ordering keeps a week that crosses the year end in calendar order:
                        // with today in December (12), December rows sort as (12+12-12)%12 = 0 and
                        // January rows as (1+12-12)%12 = 1.
                        postHql = "order by MOD((month(hd.Date) + 12- " + System.DateTime.Today.Month + "), 12), day(hd.Date)";
                        break;
                    case HappyDaysDurationEnum.Month:
                    default:
                        hql.AppendLine(" and month(hd.Date) = " + System.DateTime.Today.Month.ToString());
                        postHql = "order by day(hd.Date)";
                        break;
                }

                // postHql stays empty for the Day period, so those results have no ORDER BY.
                hql.AppendLine(postHql);

                // List runs the query inside the using block, so the results are loaded before the
                // persister is disposed.
                var list = persister.CreateQuery(hql.ToString()).List<HappyDaysEntity>();
                return list;
            }
        }

        /// <summary>
        /// Returns today's date moved back to Monday. DayOfWeek numbers Sunday as 0, so Sunday is
        /// handled on its own: a Wednesday (3) moves by -3+1 = -2 days, and a Sunday moves back 6
        /// days.
        /// </summary>
        public static DateTime GetFirstDayInWeek()
        {
            DayOfWeek day = DateTime.Today.DayOfWeek;
            var dNow = DateTime.Today;
            switch (day)
            {
                case DayOfWeek.Sunday:
                    dNow = dNow.AddDays(-6);
                    break;
                case DayOfWeek.Monday:
                case DayOfWeek.Tuesday:
                case DayOfWeek.Wednesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Friday:
                case DayOfWeek.Saturday:
                    dNow = dNow.AddDays(-(int)day + 1);
                    break;
            }

            return dNow;
        }
    }
}
