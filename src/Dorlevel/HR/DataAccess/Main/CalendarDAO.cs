using Dorlevel.Framework.Persister;
using NHibernate.Criterion;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Calendar;


namespace Dorlevel.HR.DataAccess.Main
{
    public class CalendarDAO
    {
        public static IEnumerable<CalendarEntity> GetUserCalendar()
        {
            using (NPersister persister = new NPersister())
            {
                // Limits results to the current user's company and user id.
                var query = persister.CreateCriteria<CalendarEntity>()
                    .Add(Restrictions.Eq("Company", Account.AccountDAO.GetUserCompany()))
                    .Add(Restrictions.Eq("UserId", Account.AccountDAO.GetUserId()));

                // The list is built before the persister is disposed.
                return query.List<CalendarEntity>();
            }
        }

        public static IEnumerable<CalendarEntity> GetEducationCalendar()
        {
            using (NPersister persister = new NPersister())
            {
                // Entries stored with UserId -1 in the user's company are what this returns as the
                // education calendar.
                var query = persister.CreateCriteria<CalendarEntity>()
                    .Add(Restrictions.Eq("Company", Account.AccountDAO.GetUserCompany()))
                    .Add(Restrictions.Eq("UserId", -1));

                return query.List<CalendarEntity>();
            }
        }
    }
}
