/*
 * Supplies the employee dashboard with data for the current company: celebration days for today,
 * this week or this month, company photos, a logo, and employees absent within a date range.
 * Company-scoped queries use the logon company id when a user is authenticated and the default
 * entity id otherwise. A global setting can switch off company filtering for the happy-day and
 * absence queries. Happy-day date filtering runs in memory after the database query, and absence
 * results merge daily and hourly records before duplicates are removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Forerunner.BL.Documents.Common;
using Dorlevel.Forerunner.BL.Documents.Maintenance;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Helpers;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using NHibernate.Criterion;
using HRUserEntity = Dorlevel.HR.Entity.User.HRUserEntity;

namespace Dorlevel.HR.DataAccess.Api.B2E
{
    public class B2EDashboardRepository : IB2EDashboardRepository
    {

        public IList<HappyDaysEntity> GetHappyDayListByType(string dayType, string relativeType = null)
        {
            using (var pp = new NPersister())
            {
                IList<HappyDaysEntity> happyDaysList = new List<HappyDaysEntity>();

                // Starting from the default entity id lets anonymous callers still get one
                // company's data.
                var entityId = ProductConf.DefaultEntityId;

                if (LogonDetail.Current.IsAuthenticated)
                {
                    entityId = LogonDetail.Current.CompanyId;
                }

                // When this setting is on, records of every company are returned and entityId is
                // ignored; in both branches, a null or empty relativeType drops the relative
                // filter.
                if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId)
                {
                    if (string.IsNullOrEmpty(relativeType))
                    {
                        happyDaysList = pp.QueryOver<HappyDaysEntity>()
                        .Where(i => i.HappyDay == dayType).List<HappyDaysEntity>();
                    }
                    else
                    {
                        happyDaysList = pp.QueryOver<HappyDaysEntity>()
                        .Where(i => i.HappyDay == dayType && i.RelativeType == relativeType).List<HappyDaysEntity>();
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(relativeType))
                    {
                        happyDaysList = pp.QueryOver<HappyDaysEntity>()
                        .Where(i => i.HappyDay == dayType && i.EntityId == entityId).List<HappyDaysEntity>();
                    }

                    else
                    {
                        happyDaysList = pp.QueryOver<HappyDaysEntity>()
                        .Where(i => i.HappyDay == dayType && i.RelativeType == relativeType && i.EntityId == entityId).List<HappyDaysEntity>();
                    }
                }

                switch (SettingsHelper.Instance.MonthlyHappyDays)
                {
                    case HappyDaysDurationEnum.Daily:
                        // Only month and day are compared, so a stored date from any year matches
                        // on its anniversary today.
                        happyDaysList = happyDaysList.Where(i => i.Date.Value.Month == DateTime.Today.Month &&
                            i.Date.Value.Day == DateTime.Today.Day).ToList();
                        break;
                    case HappyDaysDurationEnum.Weekly:
                        var weekFirstDay = GetFirstDayInWeek();
                        // Builds the seven dates from Monday onward and matches them by month and
                        // day, so a week such as Monday 30 December to Sunday 5 January still
                        // matches dates in both months.
                        happyDaysList = happyDaysList.Where(i => Enumerable.Range(0, 7).Select(d => weekFirstDay.AddDays(d))
                                                                   .Any(d => d.Month == i.Date.Value.Month && d.Day == i.Date.Value.Day)).ToList();
                        break;
                    case HappyDaysDurationEnum.Monthly:
                        happyDaysList = happyDaysList.Where(i => i.Date.Value.Month == DateTime.Today.Month).ToList();
                        break;
                    // Any other setting value falls back to the monthly filter.
                    default:
                        happyDaysList = happyDaysList.Where(i => i.Date.Value.Month == DateTime.Today.Month).ToList();
                        break;
                }

                return happyDaysList;
            }
        }

        /// <summary>
        /// Returns today's date moved back to the Monday of the current week, treating Sunday as
        /// the last day of the week.
        /// </summary>
        public static DateTime GetFirstDayInWeek()
        {
            var day = DateTime.Today.DayOfWeek;

            var date = DateTime.Today;

            switch (day)
            {
                case DayOfWeek.Sunday:
                    // Sunday's DayOfWeek value is 0, so the general formula would land on the next
                    // Monday; stepping back six days gives the Monday before.
                    date = date.AddDays(-6);
                    break;
                case DayOfWeek.Monday:
                case DayOfWeek.Tuesday:
                case DayOfWeek.Wednesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Friday:
                case DayOfWeek.Saturday:
                    // Monday is 1, so a Wednesday (3) moves by -3 + 1 = -2 days, back to Monday,
                    // and a Monday moves by zero.
                    date = date.AddDays(-(int)day + 1);
                    break;
            }
            return date;
        }

        public IList<DocumentEntity> GetPhotoList()
        {
            var photos = new List<DocumentEntity>();
            // Photo-type company documents are ordered newest first, and each referenced document
            // is then loaded with its own lookup.
            foreach (var item in BaseDAO.GetByExpression<CompanyDocumentEntity>(i => i.CompanyDocumentType == CompanyDocumentTypeEnum.Photo, 0)
                                        .OrderByDescending(i => i.InsertDate))
            {
                photos.Add(BaseDAO.Get<DocumentEntity>(item.DocumentId));
            }

            return photos;
        }

        public byte[] GetB2ELogo()
        {
            var settingsEntity = new B2ESettingsEntity();

            var currentCompanyId = ProductConf.DefaultEntityId;

            if (LogonDetail.Current.IsAuthenticated)
            {
                currentCompanyId = LogonDetail.Current.CompanyId;
            }

            var settingsList = BaseDAO.GetAll<B2ESettingsEntity>();

            // A settings row for the current company takes precedence over the general row whose
            // company id is null.
            var settingsCompany = settingsList.Where(p => p.CurrentCompanyID == currentCompanyId);

            var settingsGeneral = settingsList.Where(p => p.CurrentCompanyID == null);

            if (settingsCompany != null && settingsCompany.ToList().Count > 0)
            {
                return settingsCompany.First().Image;
            }
            else if (settingsGeneral != null && settingsGeneral.ToList().Count > 0)
            {
                return settingsGeneral.First().Image;
            }

            // With neither row present, an empty array is returned rather than null.
            return new byte[0];
        }
        public IList<B2EEmployeeAbsenteeEntity> GetAbsentEmployeeListByType(DateTime beginDate, DateTime endDate)
        {
            using (new NPersister())
            {
                return _GetAbsentEmployeeTransactions(beginDate, endDate);
            }
        }

        private IList<B2EEmployeeAbsenteeEntity> _GetAbsentEmployeeTransactions(DateTime beginDate,
                                                                                DateTime endDate)
        {
            using (new NPersister())
            {

                var currentCompanyId = ProductConf.DefaultEntityId;

                if (LogonDetail.Current.IsAuthenticated)
                {
                    currentCompanyId = LogonDetail.Current.CompanyId;
                }

                // Collects the absence type ids whose definitions are flagged for display on this
                // dashboard; the daily and hourly queries in both branches are limited to these
                // types.
                var showOnB2EAbsentEmployeeDefs = BaseDAO.GetByExpression<AbsenceDefMasterEntity>(i => (int)i.ShowOnB2EAbsentEmployee == 1).Select(i => i.AbsenceTypeId).ToArray();


                IList<B2EEmployeeAbsenteeEntity> absenceTransactions;

                if (SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId)
                {
                    var absenceTransactions1 = AbsenceDAO.GetDailyAbsentEmployeesBetweenDates(beginDate, endDate, showOnB2EAbsentEmployeeDefs);

                    var absenceTransactions2 = AbsenceDAO.GetHourlyAbsentEmployeesBetweenDates(beginDate, endDate, showOnB2EAbsentEmployeeDefs);

                    // Hourly records come first in the merged list, which decides which record the
                    // de-duplication below keeps.
                    absenceTransactions = absenceTransactions2.Concat(absenceTransactions1).ToList();
                }
                else
                {
                    var absenceTransactions1 = AbsenceDAO.GetDailyAbsentEmployeesBetweenDatesByEntityId(beginDate, endDate, showOnB2EAbsentEmployeeDefs, currentCompanyId);
                    var absenceTransactions2 = AbsenceDAO.GetHourlyAbsentEmployeesBetweenDatesByEntityId(beginDate, endDate, showOnB2EAbsentEmployeeDefs, currentCompanyId);
                    absenceTransactions = absenceTransactions2.Concat(absenceTransactions1).ToList();
                }
                try
                {
                    // GroupBy keeps groups in order of first appearance and items in source order.
                    // So when a daily and an hourly record share the same DemandantName and
                    // realisation dates, the hourly one is kept; the result is then sorted by
                    // absence begin date.
                    return absenceTransactions.GroupBy(x => new { x.DemandantName, x.RealisationBeginDate, x.RealisationEndDate }).Select(g => g.First()).OrderBy(e => e.AbsenteeBeginDate).ToList();
                }
                catch (Exception ex)
                {
                    // If grouping or sorting fails, the error is logged and the merged list is
                    // returned without de-duplication or ordering.
                    ErrorExtensions.LogExceptionToElmah(ex);

                    return absenceTransactions;
                }
            }
        }

    }
}
