/*
 * Static data-access helpers for employee absence records, built on NHibernate: plain save, update
 * and delete, overlap and link checks, state and localised description text for an AbsenteeEntity,
 * merging several records into one, splitting records into AbsenteePayloadEntity rows by month,
 * and gantt data for an employee's subordinates. The class holds no fields, and each method that
 * opens an NPersister or NTransaction disposes it before returning. GetDescription parses the
 * State string that CalculateState or CalculateStateAndAddDescription wrote, so State must be set
 * first. Consolidate and HourlyConsolidate link source records to the merged record through
 * ConsolidatedRecordId, which the listing queries filter on. Migrate writes the payload rows that
 * Rollback deletes and IsAbsenteeRecordMigratedToPayload detects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Base;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Payroll;

namespace Dorlevel.HR.DataAccess.Employee
{

    public static class EmployeeAbsenteeDAO
    {
        /// <summary>
        /// Binds the entity's EmployeeAbsenteeId to the query's named parameter of the same name,
        /// so the query text must declare a parameter called EmployeeAbsenteeId.
        /// </summary>
        private static void InitQuery(IQuery query, EmployeeAbsenteeEntity entity)
        {
            query.SetInt32("EmployeeAbsenteeId", entity.EmployeeAbsenteeId);
        }

        public static void Add(AbsenteeEntity entity)
        {
            // Each write runs in a persister of its own: the entity is saved and committed before
            // the using block disposes the persister, so the change is committed by the time Add
            // returns.
            using (NPersister persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
        }

        public static void UpdateTransaction(AbsenteeEntity entity)
        {
            // Same single-call unit of work as Add, with Update in place of Save; nothing is
            // batched across calls.
            using (NPersister persister = new NPersister())
            {
                persister.Update(entity);
                persister.Commit();
            }
        }

        public static void DeleteTransaction(AbsenteeEntity entity)
        {
            // Delete followed by Commit inside a persister of its own, as in Add.
            using (NPersister persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Gets the holidays from entity calendar.
        /// </summary>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="start">The start date.</param>
        /// <param name="end">The end date.</param>
        /// <returns></returns>
        public static List<DateTime> GetHolidaysFromEntityCalendar(string companyName, DateTime start, DateTime end)
        {
            // The company is looked up with its name as the key, and its CalendarCode chooses
            // whose holidays are read. A company without a calendar code gets an empty list rather
            // than an error.
            CompanyEntity company = BaseDAO.Get<CompanyEntity>(companyName);
            string calendar = company.CalendarCode;
            if (calendar != null)
            {
                using (NPersister persister = new NPersister())
                {
                    IQuery query = persister.GetNamedQuery("GetHoliday");
                    IList holidays = query.SetString("calendarCode", calendar).SetDateTime("start", start).SetDateTime("end", end).List();
                    List<DateTime> ret = new List<DateTime>();
                    // Convert.ToDateTime keeps any time part the column carries. CalculateAbsentee
                    // matches these values against its loop dates with List.Contains, so only
                    // exact DateTime equality, time included, counts as a holiday there.
                    foreach (var d in holidays)
                    {
                        ret.Add(Convert.ToDateTime(d));
                    }
                    return ret;
                }
            }
            return new List<DateTime>();
            
        }


        /// <summary>
        /// Same flow as GetHolidaysFromEntityCalendar but reads the GetPublicHoliday named query; a
        /// company with no calendar code again yields an empty list.
        /// </summary>
        public static List<DateTime> GetPublicHolidaysFromEntityCalendar(string companyName, DateTime start, DateTime end)
        {
            CompanyEntity company = BaseDAO.Get<CompanyEntity>(companyName);
            string calendar = company.CalendarCode;
            if (calendar != null)
            {
                using (NPersister persister = new NPersister())
                {
                    IQuery query = persister.GetNamedQuery("GetPublicHoliday");
                    IList holidays = query.SetString("calendarCode", calendar).SetDateTime("start", start).SetDateTime("end", end).List();
                    List<DateTime> ret = new List<DateTime>();
                    foreach (var d in holidays)
                    {
                        ret.Add(Convert.ToDateTime(d));
                    }
                    return ret;
                }
            }
            return new List<DateTime>();

        }

        public static bool IsAConsolidatedAbsenteeRecord(AbsenteeEntity entity)
        {
            using (var persister = new NPersister())
            {
                // A record counts as consolidated when another record points at it through
                // ConsolidatedRecordId. Consolidate and HourlyConsolidate set that pointer on each
                // merged source, so the record they save answers true here.
                var queryOver = persister.QueryOver<AbsenteeEntity>()
                    .Where(c => c.ConsolidatedRecordId == entity.AbsenteeId);
                var list = queryOver.List();
                return list.Assigned() && list.Count > 0;
            }
        }

        public static bool IsAbsenteeRecordMigratedToPayload(AbsenteeEntity entity)
        {
            using (var persister = new NPersister())
            {
                // True once at least one AbsenteePayloadEntity carries this AbsenteeId, which is
                // what Migrate writes for each record it processes, either one row or one row per
                // month slice.
                var queryOver = persister.QueryOver<AbsenteePayloadEntity>()
                    .Where(c => c.AbsenteeId == entity.AbsenteeId);
                var list = queryOver.List();
                return list.Assigned() && list.Count > 0;
            }
        }

        /// <summary>
        /// Returns true when at least one other record of the same employee overlaps this one in
        /// time and passes the status filters below; the record itself is excluded by comparing
        /// EmployeeAbsenteeId with AbsenteeId.
        /// </summary>
        public static bool GetIntersectingAbsentees(AbsenteeEntity entity)
        {
            using (var persister = new NPersister())
            {
                // Three overlap tests are ORed: #1 request period against request period, #2 the
                // other record's realisation against this request, #3 this record's realisation,
                // falling back to its request dates when missing, against the other request. All
                // use strict < and >, so periods that only touch do not clash: an existing leave
                // returning to work on 5 March and a new one beginning 5 March give 5 > 5, which
                // is false.
                var queryOver = persister.QueryOver<EmployeeAbsenteeEntity>()
                    .Where(c =>
                        c.EmployeeAbsenteeId != entity.AbsenteeId &&
                        c.EmployeeId == entity.EmployeeId &&
                            /*  #1 */
                            (c.AbsenteeBeginDate < entity.BackToWorkDate && c.BackToWorkDate > entity.AbsenteeBeginDate ||

                            /*  #2 */
                            c.RealisationBeginDate < entity.BackToWorkDate && c.RealisationBackToWorkDate > entity.AbsenteeBeginDate ||

                            /*  #3 */
                            c.AbsenteeBeginDate < (entity.RealisationBackToWorkDate ?? entity.BackToWorkDate) && c.BackToWorkDate > (entity.RealisationBeginDate ?? entity.AbsenteeBeginDate))

                        &&
                        (c.RejectionReason != NLanguageResource.Translate(LangEmployee.Block_2I) || c.InternalRequestSupervisorConfirmation != (int)ConfirmationEnum.Rejected) 
                        && 
                        (c.InternalRealisationSupervisorConfirmation != (int)ConfirmationEnum.Rejected && (c.InternalRealisationState != (int)ConfirmationEnum.Rejected || c.InternalRealisationSupervisorConfirmation != (int)ConfirmationEnum.Accepted)));


                // Status filters drop a record whose request is rejected and whose RejectionReason
                // equals the translated Block_2I text, any record whose realisation supervisor
                // rejected it, and one whose realisation state is rejected while its realisation
                // supervisor accepted it. Consolidate stores the same Block_2I text but with an
                // accepted request, so merged records still count as overlaps.
                var list = queryOver.List();
                return list.Assigned() && list.Count > 0;
            }

        }

        /// <summary>
        /// Derives State from three confirmation fields in priority order: the request decision
        /// first, then the realisation state, then the realisation supervisor decision.
        /// Combinations that match no branch, such as a cancelled realisation whose supervisor
        /// confirmation is neither Waiting nor Accepted, leave State as it was. PersonState is then
        /// set relative to the logged-in user.
        /// </summary>
        public static void CalculateState(AbsenteeEntity historyDao)
        {
            var requestSupervisorConfirmation = historyDao.RequestSupervisorConfirmation;
            var realisationState = historyDao.RealisationState;
            var realisationSupervisorConfirmation = historyDao.RealisationSupervisorConfirmation;

            if (requestSupervisorConfirmation == ConfirmationEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.Requested.ToString();
            else if (requestSupervisorConfirmation == ConfirmationEnum.Rejected)
                historyDao.State = AbsenteeOverallStateEnum.Cancelled.ToString();
            else if (realisationState == AbsenteeStateEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.GerceklesmeOnayi.ToString();
            else if (realisationState == AbsenteeStateEnum.Canceled)
            {
                // Inside the Canceled branch only Waiting and Accepted change State. The later
                // MazeretliOnay and Accepted tests are not reached for a cancelled realisation,
                // because this branch belongs to the same else-if chain.
                if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
                    historyDao.State = AbsenteeOverallStateEnum.Mazeretli.ToString();
                else if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
                    historyDao.State = AbsenteeOverallStateEnum.Gerceklesme.ToString();
            }

            else if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.MazeretliOnay.ToString();

            else if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
                historyDao.State = AbsenteeOverallStateEnum.Accepted.ToString();

            // HrAdmin is tested first. IsHimSelf and IsSupervisor both exclude admins and
            // otherwise complement each other (same id versus different id), so exactly one of the
            // three branches always assigns PersonState. A null EmployeeId converts to 0.
            if (IsHrAdmin())
                historyDao.PersonState = "HrAdmin";
            else if ((IsHimSelf(Convert.ToInt32(historyDao.EmployeeId))))
                historyDao.PersonState = "Himself";
            else if (IsSupervisor(Convert.ToInt32((historyDao.EmployeeId))))
                historyDao.PersonState = "Supervisor";



        }

        /// <summary>
        /// The employee Id of user that logged in 
        /// </summary>
        /// <returns>Employee Id</returns>
        public static int EmployeeId()
        {
            // -1 is returned before UserInfo is touched, so an unauthenticated call never reads
            // user info.
            if (!Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated) return -1;

            var employeeId = Convert.ToInt32(Dorlevel.HR.Lib.LogonDetail.Current.UserInfo.EmployeeId);
            return employeeId;
        }

        /// <summary>
        /// Whether HR admin has authorized the user that logged in.
        /// </summary>
        /// <returns>Whether it's true that admin logged in</returns>
        public static bool IsHrAdmin()
        {
            if (!Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated) return false;

            // UserInfo is cast to HRUserPEntity, and any other user-info type makes the cast throw
            // InvalidCastException. Only an HrAdmin value of exactly 1 grants admin.
            var value = ((Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity)Dorlevel.HR.Lib.LogonDetail.Current.UserInfo).HrAdmin;
            return value == 1 && value != null;
        }

        /// <summary>
        /// Checks whether the passed employee Id is not the employee Id of the user that has logged in.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns>Whether the user that has logged in is treated as supervisor of the employee pointed</returns>
        public static bool IsSupervisor(int employeeId)
        {
            // No hierarchy is consulted: any authenticated non-admin looking at another employee's
            // record counts as supervisor here.
            return EmployeeId() != employeeId && !IsHrAdmin();
        }

        /// <summary>
        /// Checks whether the passed employee Id is the employee Id of the user that has logged in.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns>Whether it's true that the user that has looged in is the employee pointed</returns>
        public static bool IsHimSelf(int employeeId)
        {
            // True only for a non-admin viewing their own record. An admin viewing their own
            // record gets false here and is labelled HrAdmin by CalculateState instead.
            return EmployeeId() == employeeId && !IsHrAdmin();
        }

        /// <summary>
        /// Gets the specific absentee items that waiting for operation.
        /// </summary>
        /// <param name="absenteeId">The AbsenteeId to get.</param>
        /// <returns></returns>
        public static AbsenteeEntity FetchSpecificAbsenteeItemWaitingForOperation(int absenteeId, out string description, AbsenteeEntity absentee)
        {
            // CalculateState sets State and PersonState first. CalculateStateAndAddDescription
            // then reads that State when the request is not yet accepted, and in its later
            // branches it may rewrite State with the same values before GetDescription formats the
            // text. The passed absentee is changed in place and returned.
            CalculateState(absentee);
            description = CalculateStateAndAddDescription(absentee, true);
            return absentee;
        }

        public static AbsenteeEntity GetDescriptionForEachItem(AbsenteeEntity absentee)
        {
            // Only State and PersonState are filled in here; no description text is built, and the
            // same instance is returned.
            CalculateState(absentee);
            return absentee;
        }

        /// <summary>
        /// Builds the text for one mail state from a translated template. The records are reloaded
        /// by AbsenteeId, so the id must exist. beginDate, endDate and durationType come from the
        /// caller and are used in place of the stored record's values.
        /// </summary>
        public static string AddDescription(int AbsenteeId, DateTime beginDate, DateTime endDate, double? duration, string durationType, AbsenteeMailStateEnum state)
        {
            var description = string.Empty;
            var descriptionForBoss = string.Empty;
            var employeeAbsent = BaseDAO.Get<EmployeeAbsenteeEntity>(AbsenteeId);
            var employeeDetail = BaseDAO.Get<EmployeeEntity>(employeeAbsent.EmployeeId);
            // The newest open position (EndDate null) with a supervisor code, ordered by BeginDate
            // descending, supplies the supervisor whose name goes into descriptionForBoss.
            PositionHistoryEntity supervisor = BaseDAO.GetByExpression<PositionHistoryEntity>(
                  p =>
                          p.EmployeeId == employeeAbsent.EmployeeId &&
                          p.EndDate == null && p.SupervisorInfoCode != null
                  ).OrderByDescending(p => p.BeginDate).FirstOrDefault();
            if (supervisor != null)
            {
                if (supervisor.SupervisorInfoCode != null)
                    descriptionForBoss = supervisor.SupervisorInfo.NameSurname;
            }

            switch (state)
            {

                case AbsenteeMailStateEnum.IzinIsteginiz:
                    description = NLanguageResource.Translate(LangEmployee.IzinIsteginiz);
                    // Six arguments: {0} is the requester's name wrapped in bold HTML tags, {1} an
                    // empty string, {2} and {3} the short dates, {4} the duration type and {5} the
                    // absence type name. The empty {1} is why Replace turns ", ," into ",": a
                    // template "{0}, {1}, {2}" gives "Name, , 1.3.2024" and ends as "Name,
                    // 1.3.2024".
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType,
                        employeeAbsent.AbsenceTypeName
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretIsteginiz:

                    description = NLanguageResource.Translate(LangEmployee.MazeretIsteginiz);
                    // This case passes only three arguments ({0} begin date, {1} end date, {2}
                    // duration type). A translation that refers to a higher index makes
                    // string.Format throw FormatException, so each resource text must fit its
                    // case's argument list.
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");
                case AbsenteeMailStateEnum.MazeretiniziGeriCektiniz:
                    description = NLanguageResource.Translate(LangEmployee.MazeretiniziGeriCektiniz);
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.IzninizuGeriCektiniz:
                    description = NLanguageResource.Translate(LangEmployee.IzninizuGeriCektiniz);
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretIstegindeBulunduKabulAliniyoruz:
                    descriptionForBoss = NLanguageResource.Translate(LangEmployee.MazeretIstegindeBulunduKabulAliniyoruz);
                    // This case passes only the two dates as {0} and {1}; durationType is not
                    // offered to the template.
                    return string.Format(descriptionForBoss,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString()
                      ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretGeriCektiginizKabulAliniyoruz:
                    descriptionForBoss = NLanguageResource.Translate(LangEmployee.MazeretGeriCektiginizKabulAliniyoruz);
                    return string.Format(descriptionForBoss,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretTalebiniz:
                    description = NLanguageResource.Translate(LangEmployee.MazeretTalebiniz);
                    return string.Format(description,
                       
                        string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                       durationType
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.IzinTalebiniz:
                    description = NLanguageResource.Translate(LangEmployee.IzinTalebiniz);
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretTalebiGeriCektiniz:
                    {
                        description = NLanguageResource.Translate(LangEmployee.MazeretTalebiGeriCektiniz);
                        // Here {2} is the employee's Description from EmployeeEntity, and the
                        // duration type moves to {3}.
                        return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        employeeDetail.Description,
                        durationType).Replace(", ,", ",");

                    }

                case AbsenteeMailStateEnum.IzinTalebiGeriCektiniz:
                    description = NLanguageResource.Translate(LangEmployee.IzinTalebiGeriCektiniz);
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.IzniGeriCektigindenDolayiKabulAliniyoruz:
                    description = NLanguageResource.Translate(LangEmployee.IzniGeriCektigindenDolayiKabulAliniyoruz);
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.OnayladiginizMazeretiGeriCektiniz:
                    description = NLanguageResource.Translate(LangEmployee.OnayladiginizMazeretiGeriCektiniz);
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretiniziOnaylamadi:
                    description = NLanguageResource.Translate(LangEmployee.MazeretiniziOnaylamadi);
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.IzninizuOnaylamadi:
                    description = NLanguageResource.Translate(LangEmployee.IzninizuOnaylamadi);
                    return string.Format(description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.OnayladiginizIzniGeriCektiniz:
                    description = NLanguageResource.Translate(LangEmployee.OnayladiginizIzniGeriCektiniz);
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType
                        ).Replace(", ,", ",");

                case AbsenteeMailStateEnum.IzinTalebiOnaylanmadi:
                    description = NLanguageResource.Translate(LangEmployee.IzinTalebiOnaylanmadi);
                    return string.Format(
                        description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.MazeretIstegindeBulunduReddediyoruz:
                    description = NLanguageResource.Translate(LangEmployee.MazeretIstegindeBulunduReddediyoruz);
                    return string.Format(
                        description,
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");

                case AbsenteeMailStateEnum.BirAmiriniz:
                    // BirAmiriniz reuses the IzinIsteginiz template with the same six arguments as
                    // that case, so both states produce identical text.
                    description = NLanguageResource.Translate(LangEmployee.IzinIsteginiz);
                    return string.Format(description,
                         string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType,
                        employeeAbsent.AbsenceTypeName
                        ).Replace(", ,", ",");

                default:

                    // For any unlisted state description is still empty, so the format string is
                    // just "Amiriniz " with no placeholders. The arguments are ignored and that
                    // fixed text is returned.
                    return string.Format("Amiriniz " + description,
                        "",
                        beginDate.ToShortDateString(),
                        endDate.ToShortDateString(),
                        durationType).Replace(", ,", ",");
            }
        }

        /// <summary>
        /// Pairs a state with its description text. The duration label is first set from the
        /// realisation dates: different begin and back-to-work dates give "Gün", equal ones give
        /// "Saat" (3–5 March gives "Gün", 3–3 March gives "Saat"). GetDescription may relabel it
        /// from RealisationDays afterwards. Returns null when no branch applies.
        /// </summary>
        private static string CalculateStateAndAddDescription(AbsenteeEntity historyDao, bool addDescription)
        {
            string description = null;
            if (historyDao.RealisationBeginDate != historyDao.RealisationBackToWorkDate)
                historyDao.RealisationDurationType = "Gün";
            else
                historyDao.RealisationDurationType = "Saat";

            ConfirmationEnum requestSupervisorConfirmation = historyDao.RequestSupervisorConfirmation;

            AbsenteeStateEnum realisationState = historyDao.RealisationState;
            ConfirmationEnum realisationSupervisorConfirmation = historyDao.RealisationSupervisorConfirmation;



            // The enums are compared as strings. Any request confirmation other than Accepted
            // returns at once, describing the State already on the record, and the addDescription
            // flag has no effect on this path.
            if (requestSupervisorConfirmation.ToString() != ConfirmationEnum.Accepted.ToString())
            {
                description = GetDescription(historyDao);
                return description;
            }

            if (realisationState == AbsenteeStateEnum.Waiting)
            {
                historyDao.State = AbsenteeOverallStateEnum.GerceklesmeOnayi.ToString();
                description = GetDescription(historyDao);
                return description;
            }

            if (realisationState == AbsenteeStateEnum.Canceled)
            {
                if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
                {
                    historyDao.State = AbsenteeOverallStateEnum.Mazeretli.ToString();
                    description = GetDescription(historyDao);
                    return description;
                }

                if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
                {
                    historyDao.State = AbsenteeOverallStateEnum.Gerceklesme.ToString();
                    description = GetDescription(historyDao);
                    return description;
                }
            }

            // For a used realisation the description is built only when addDescription is true.
            // There is no return here, so a Waiting or Accepted realisation confirmation below
            // overwrites both State and description, and the last matching step decides the
            // result.
            if (realisationState == AbsenteeStateEnum.Used)
            {
                if (addDescription)
                    description = GetDescription(historyDao);
            }

            if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
            {
                historyDao.State = AbsenteeOverallStateEnum.MazeretliOnay.ToString();
                description = GetDescription(historyDao);
            }

            if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
            {
                historyDao.State = AbsenteeOverallStateEnum.Accepted.ToString();
                description = GetDescription(historyDao);
            }

            return description;
        }

        public static string GetDescription(AbsenteeEntity absenteeRecord)
        {
            // Dates and amount start from the realisation pair when both realisation dates are
            // set, otherwise from the request pair. The State switch below picks them again for
            // most states, while Requested and Cancelled keep these first values.
            string description = string.Empty;
            double days = 0d;
            string durationType = string.Empty;

            DateTime beginDay = new DateTime();
            DateTime endDay = new DateTime();

            if (absenteeRecord.RealisationBeginDate.Assigned() &&
                absenteeRecord.RealisationBackToWorkDate.Assigned())
            {
                beginDay = Convert.ToDateTime(absenteeRecord.RealisationBeginDate);
                endDay = Convert.ToDateTime(absenteeRecord.RealisationBackToWorkDate);
                // RealisationDays wins when it is positive. Otherwise RealisationHours must have a
                // value, since reading .Value on an empty nullable throws
                // InvalidOperationException. Example: 2.5 days gives 2.5 with "Gün"; 0 days and 4
                // hours gives 4 with "Saat".
                if (absenteeRecord.RealisationDays != null && absenteeRecord.RealisationDays > 0 &&
                    absenteeRecord.RealisationDays != null)
                {
                    days = absenteeRecord.RealisationDays.Value;
                    absenteeRecord.RealisationDurationType = "Gün";
                }
                else
                {
                    days = absenteeRecord.RealisationHours.Value;
                    absenteeRecord.RealisationDurationType = "Saat";
                }
                durationType = absenteeRecord.RealisationDurationType;
            }

            else if (absenteeRecord.AbsenteeBeginDate.Assigned() & absenteeRecord.BackToWorkDate.Assigned())
            {
                beginDay = Convert.ToDateTime(absenteeRecord.AbsenteeBeginDate);
                endDay = Convert.ToDateTime(absenteeRecord.BackToWorkDate);

                // Request amounts are used only when no realisation amount exists. If neither days
                // nor hours qualify, days stays 0 and RequestedDurationType keeps its stored
                // value. ReqDays must have a value here, for the same nullable reason.
                if (absenteeRecord.ReqDays.Value > 0 && absenteeRecord.RealisationDays == null)
                {
                    days = absenteeRecord.ReqDays.Value;
                    absenteeRecord.RequestedDurationType = "Gün";
                }
                else if (absenteeRecord.ReqHours > 0 && absenteeRecord.RealisationHours == null)
                {
                    days = absenteeRecord.RequestedHours.Value;
                    absenteeRecord.RequestedDurationType = "Saat";

                }
                durationType = absenteeRecord.RequestedDurationType;
            }
            EmployeeAbsenteeEntity employeeAbsent = BaseDAO.Get<EmployeeAbsenteeEntity>(absenteeRecord.AbsenteeId);
            // State must hold the name of an AbsenteeOverallStateEnum member, as the two state
            // methods above write it; any other text makes Enum.Parse throw ArgumentException.
            AbsenteeOverallStateEnum state = (AbsenteeOverallStateEnum)
                Enum.Parse(typeof(AbsenteeOverallStateEnum), absenteeRecord.State.ToString());
            switch (state)
            {
                case AbsenteeOverallStateEnum.Requested:
                    description = NLanguageResource.Translate(LangEmployee.OnayBekliyor);
                    break;
                case AbsenteeOverallStateEnum.Cancelled:
                    description = NLanguageResource.Translate(LangEmployee.Iptal);
                    break;
                // A waiting realisation is shown with the requested dates and requested days, or
                // with the requested hours when days are null or zero.
                case AbsenteeOverallStateEnum.GerceklesmeOnayi:
                    {
                        description = NLanguageResource.Translate(LangEmployee.GerceklesmeOnayi);
                        beginDay = Convert.ToDateTime(absenteeRecord.AbsenteeBeginDate);
                        endDay = Convert.ToDateTime(absenteeRecord.BackToWorkDate);
                        days = absenteeRecord.RequestedDays != null && absenteeRecord.RequestedDays != 0
                            ? absenteeRecord.RequestedDays.Value
                            : absenteeRecord.RequestedHours.Value;
                        durationType = absenteeRecord.RequestedDurationType.ToString();

                        break;
                    }
                // Mazeretli and Gerceklesme do not set durationType, so it keeps the label chosen
                // before the switch while the dates and amount come from the request.
                case AbsenteeOverallStateEnum.Mazeretli:
                    {
                        description = NLanguageResource.Translate(LangEmployee.Mazeretli);

                        beginDay = Convert.ToDateTime(absenteeRecord.AbsenteeBeginDate);
                        endDay = Convert.ToDateTime(absenteeRecord.BackToWorkDate);
                        days = absenteeRecord.RequestedDays != null && absenteeRecord.RequestedDays != 0
                            ? absenteeRecord.RequestedDays.Value
                            : absenteeRecord.RequestedHours.Value;
                        break;
                    }
                // Once the realisation awaits or has supervisor confirmation, the realisation
                // dates and amounts are shown with RealisationDurationType as the label, which
                // must be non-null for ToString.
                case AbsenteeOverallStateEnum.MazeretliOnay:
                    {
                        description = NLanguageResource.Translate(LangEmployee.MazeretliOnay);
                        beginDay = Convert.ToDateTime(absenteeRecord.RealisationBeginDate);
                        endDay = Convert.ToDateTime(absenteeRecord.RealisationBackToWorkDate);
                        days = absenteeRecord.RealisationDays != null && absenteeRecord.RealisationDays != 0
                            ? absenteeRecord.RealisationDays.Value
                            : absenteeRecord.RealisationHours.Value;
                        durationType = absenteeRecord.RealisationDurationType.ToString();
                        break;
                    }
                case AbsenteeOverallStateEnum.Accepted:
                    {
                        description = NLanguageResource.Translate(LangEmployee.Onaylandi);
                        beginDay = Convert.ToDateTime(absenteeRecord.RealisationBeginDate);
                        endDay = Convert.ToDateTime(absenteeRecord.RealisationBackToWorkDate);
                        days = absenteeRecord.RealisationDays != null && absenteeRecord.RealisationDays != 0
                            ? absenteeRecord.RealisationDays.Value
                            : absenteeRecord.RealisationHours.Value;
                        durationType = absenteeRecord.RealisationDurationType.ToString();
                        break;
                    }
                case AbsenteeOverallStateEnum.Gerceklesme:
                    {
                        description = NLanguageResource.Translate(LangEmployee.TakipBekliyor);
                        beginDay = Convert.ToDateTime(absenteeRecord.AbsenteeBeginDate);
                        endDay = Convert.ToDateTime(absenteeRecord.BackToWorkDate);
                        days = absenteeRecord.RequestedDays != null && absenteeRecord.RequestedDays != 0
                            ? absenteeRecord.RequestedDays.Value
                            : absenteeRecord.RequestedHours.Value;
                        break;
                    }


            }



            // Template arguments: {0} bold requester name, {1} empty string, {2} begin date, {3}
            // end date, {4} amount, {5} duration type. The empty {1} leaves ", ," in templates
            // that place it between commas, and Replace reduces that to ",".
            return string.Format(description,
                string.Format("<b>{0}</b>", employeeAbsent.DemandantName),
                "",
                beginDay.ToShortDateString(),
                endDay.ToShortDateString(),
                days,
                durationType).Replace(", ,", ",");
        }

        /// <summary>
        /// Paginated GetAbsenteeConsolidation with parameters.
        /// </summary>		
        /// <param name="pageSize"> the number of records in the Page, that you wish to get back. </param>
        /// <param name="page">Page number.</param>
        /// <param name="sortingList">The sorting list.</param>
        /// <param name="filter">The filter.</param>        
        /// <returns></returns>
        public static PageOf<AbsenteeEntity_> GetAbsenteeConsolidation(int employeeId, DateTime minDate, int duration, int annualAbsenceTypeId, int? maxDays, int pageSize, int page, IList<NOrder> sortingList, NCriteria filter)
        {
            using (var persister = new NPersister())
            {

                // The subquery groups by EmployeeId and keeps employees with more than one record
                // that is unconsolidated, of type annualAbsenceTypeId, with realisation state and
                // realisation supervisor confirmation both 'K', positive RealisationDays, and
                // overlapping the window from minDate to minDate plus duration months. Example:
                // minDate 1 Jan 2024 with duration 12 gives a window end of 1 Jan 2025, so a leave
                // from 28 Dec 2023 to 3 Jan 2024 qualifies.
                DetachedCriteria subQuery = DetachedCriteria.For<AbsenteeEntity_>("rv")
                    .Add(Restrictions.IsNull("rv.ConsolidatedRecordId"))
                    .Add(Restrictions.Gt(Projections.Count("rv.EmployeeId"), 1))
                    .Add(Restrictions.Eq("rv.InternalRealisationState", 'K'))
                    .Add(Restrictions.Eq("rv.AbsenteeTypeId", annualAbsenceTypeId))
                    .Add(Restrictions.Eq("rv.InternalRealisationSupervisorConfirmation", 'K'))
                    .Add(Restrictions.Ge("rv.RealisationBackToWorkDate", minDate))
                    .Add(Restrictions.Le("rv.RealisationBeginDate", minDate.AddMonths(duration)))
                    .Add(Restrictions.IsNotNull("rv.RealisationDays"))
                    .Add(Restrictions.Gt("rv.RealisationDays", Convert.ToDouble(0)))
                    .SetProjection(Projections.GroupProperty("rv.EmployeeId"));

                // An employeeId of 0 adds no single-employee filter. A maxDays of 0 or null sets
                // no per-record cap; otherwise each record's RealisationDays must be at most
                // maxDays.
                if (employeeId != 0)
                {
                    subQuery.Add(Restrictions.Eq("rv.EmployeeId", employeeId));
                }
                if (maxDays != 0 && maxDays != null)
                {
                    subQuery.Add(Restrictions.Le("rv.RealisationDays", (double)maxDays));
                }

                // The outer query repeats the row filters and keeps only employees returned by the
                // subquery, so an employee with a single qualifying record is not listed.
                ICriteria query = persister.CreateCriteria<AbsenteeEntity_>("r")
                    .Add(Restrictions.IsNull("r.ConsolidatedRecordId"))
                    .Add(Restrictions.Eq("r.InternalRealisationState", 'K'))
                    .Add(Restrictions.Eq("r.AbsenteeTypeId", annualAbsenceTypeId))
                    .Add(Restrictions.Eq("r.InternalRealisationSupervisorConfirmation", 'K'))
                    .Add(Restrictions.Ge("r.RealisationBackToWorkDate", minDate))
                    .Add(Restrictions.Le("r.RealisationBeginDate", minDate.AddMonths(duration)))
                    .Add(Restrictions.IsNotNull("r.RealisationDays"))
                    .Add(Restrictions.Gt("r.RealisationDays", Convert.ToDouble(0)))
                    .Add(Subqueries.PropertyIn("r.EmployeeId", subQuery));
                if (employeeId != 0)
                {
                    subQuery.Add(Restrictions.Eq("r.EmployeeId", employeeId));
                }
                if (maxDays != 0 && maxDays != null)
                {
                    subQuery.Add(Restrictions.Le("r.RealisationDays", (double)maxDays));
                }

                query.WhereAllByAlias(filter, new OrderedDictionary(), NCrComposition.And);
                // The row count comes from a clone made after filtering but before ordering and
                // paging, so Total covers every matching row rather than only the current page.
                // ClearOrders removes ordering, which a count projection does not need.
                ICriteria q = CriteriaTransformer.Clone(query).SetProjection(Projections.RowCountInt64());
                q.ClearOrders();

                query.OrderAllByAlias(sortingList, new OrderedDictionary());

                // Pages are 1-based: page 3 with pageSize 20 skips 40 rows and returns rows 41 to
                // 60.
                query.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize);


                IList<AbsenteeEntity_> listRecords = query.List<AbsenteeEntity_>();
                PageOf<AbsenteeEntity_> pageInfo = new PageOf<AbsenteeEntity_>
                {
                    Total = Convert.ToInt32(q.UniqueResult()),
                    PageNumber = page,
                    PageOfResults = listRecords
                };
                return pageInfo;
            }
        }

        /// <summary>
        /// Merges the selected records into one new record that spans startDate to endDate and
        /// carries their summed RealisationDays; each source then points at it through
        /// ConsolidatedRecordId.
        /// </summary>
        public static void Consolidate(int[] checkedAbsentees, DateTime startDate, DateTime endDate, int annualAbsenceTypeId)
        {
            IList<AbsenteeEntity> result = BaseDAO.GetByExpression<AbsenteeEntity>(t => t.AbsenteeId.IsIn(checkedAbsentees));
            // Sum over nullable doubles skips nulls, so a record without RealisationDays adds
            // nothing: 2, 3 and null give 5.
            double? summary = result.Sum(t => t.RealisationDays);
            string reason = NLanguageResource.Translate(LangEmployee.EvrakSoru3);

            // AbsenteeReason is built by formatting the EvrakSoru3 template for each record with
            // its begin date, back-to-work date and days, then joining the results with ",".
            // Aggregate throws on an empty sequence, so checkedAbsentees must match at least one
            // record, and each record needs both realisation dates.
            reason = result.Select(absenteeDao => string.Format(reason,
                absenteeDao.RealisationBeginDate.Value.ToShortDateString(),
                absenteeDao.RealisationBackToWorkDate.Value.ToShortDateString(),
                absenteeDao.RealisationDays)).
                Aggregate((a, b) => a + "," + b);

            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                // The merged record is created already accepted and realised, dated by the caller.
                // Its employee is taken from the first loaded record only, so callers pass records
                // of one employee. ConsolidatedRecordId stays null, so the record still passes the
                // IsNull filters of the listing queries.
                AbsenteeEntity entity = DTOProxyManager.CreateDTOProxy<AbsenteeEntity>();
                entity.EmployeeId = result[0].EmployeeId;
                entity.RequestDate = DateTime.Now;
                entity.AbsenteeBeginDate = startDate;
                entity.BackToWorkDate = endDate;
                entity.AbsenteeTypeId = annualAbsenceTypeId;
                entity.AbsenteeReason = reason;
                entity.IsPaid = YesNoEnum.Yes;
                entity.RequestedDays = summary;
                entity.RequestedHours = 0;
                entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                entity.RealisationBeginDate = startDate;
                entity.RealisationBackToWorkDate = endDate;
                // RejectionReason gets the translated Block_2I text, the same text
                // GetIntersectingAbsentees tests when deciding which rejected requests to drop.
                entity.RejectionReason = NLanguageResource.Translate(LangEmployee.Block_2I);
                entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                // realised, as HourlyConsolidate marks its record (left unset, the state's char was NUL, which PostgreSQL refuses in text)
                entity.RealisationState = AbsenteeStateEnum.Used;
                entity.RealisationDays = summary;
                entity.RealisationHours = 0;
                entity.Temp1 = "1";
                entity.ConsolidatedRecordId = null;
                BaseDAO.Save(entity);
                // Save comes before this loop so that the new record's AbsenteeId is available to
                // copy into each source. The save and all updates commit together in the one
                // transaction.
                foreach (var a in result)
                {
                    if (a != null)
                    {
                        a.ConsolidatedRecordId = entity.AbsenteeId;
                        BaseDAO.Update(a);
                    }
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Hourly variant of Consolidate. It returns false and writes nothing when the selected
        /// hours sum to less than 8. Otherwise it stores whole multiples of 8 hours as days in one
        /// record, puts any remaining hours in a second record, and returns true.
        /// </summary>
        public static bool HourlyConsolidate(int[] checkedAbsentees, DateTime startDate, DateTime endDate, int annualAbsenceTypeId)
        {
            IList<AbsenteeEntity> result = BaseDAO.GetByExpression<AbsenteeEntity>(t => t.AbsenteeId.IsIn(checkedAbsentees));
            double? summary = result.Sum(t => t.RealisationHours);
            string reason = NLanguageResource.Translate(LangEmployee.Block_4S);

            reason = result.Select(absenteeDao => string.Format(reason,
                absenteeDao.RealisationBeginDate.Value.ToShortDateString(),
                absenteeDao.RealisationBackToWorkDate.Value.ToShortDateString(),
                absenteeDao.RealisationHours)).
                Aggregate((a, b) => a + "," + b);

            int days = 0;
            if (summary >= 8)
            {
                // The cast binds before the division, so the fraction is dropped first: 19.5 hours
                // gives (int)19.5 = 19, and 19 / 8 = 2 in integer division.
                days = (int)summary / 8;
            }
            else
            {
                return false;
            }
            try
            {
                using (NTransaction transaction = NTransaction.BeginTransaction())
                {
                    AbsenteeEntity entity = DTOProxyManager.CreateDTOProxy<AbsenteeEntity>();
                    entity.EmployeeId = result[0].EmployeeId;
                    entity.RequestDate = DateTime.Now;
                    entity.AbsenteeBeginDate = startDate;
                    entity.BackToWorkDate = endDate;
                    entity.AbsenteeTypeId = annualAbsenceTypeId;
                    entity.AbsenteeReason = reason;
                    entity.IsPaid = YesNoEnum.Yes;
                    entity.RequestedDays = (int)(days);
                    entity.RequestedHours = 0;
                    entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                    entity.RealisationBeginDate = startDate;
                    entity.RealisationBackToWorkDate = endDate;
                    entity.RejectionReason = NLanguageResource.Translate(LangEmployee.Block_2I);
                    entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                    entity.RealisationState = AbsenteeStateEnum.Used;
                    entity.RealisationDays = (int)(days);
                    entity.RealisationHours = 0;
                    entity.Temp1 = "1";
                    // -1 rather than null keeps this days record out of the consolidation listings
                    // and out of ShowAllNonMigratedRecords, since all of them require
                    // ConsolidatedRecordId to be null.
                    entity.ConsolidatedRecordId = -1;
                    BaseDAO.Save(entity);

                    // Continuing the example, 19.5 − 16 leaves 3.5 hours, and the remainder record
                    // below stores (int)3.5 = 3 hours.
                    summary = summary - (8 * days);
                    // Every source is linked to the days record, including sources whose hours end
                    // up in the remainder record.
                    foreach (var a in result)
                    {
                        if (a != null)
                        {
                            a.ConsolidatedRecordId = entity.AbsenteeId;
                            BaseDAO.Update(a);
                        }
                    }
                    if (summary > 0)
                    {
                        // The remainder is a single-day record on the first source's begin date,
                        // with both ends of the request pair and of the realisation pair set to
                        // one date. Its ConsolidatedRecordId is null, so
                        // GetHourlyAbsenteeConsolidation can list it and it can be consolidated
                        // again.
                        entity = DTOProxyManager.CreateDTOProxy<AbsenteeEntity>();
                        entity.EmployeeId = result[0].EmployeeId;
                        entity.RequestDate = DateTime.Now;
                        entity.AbsenteeBeginDate = result[0].AbsenteeBeginDate;
                        entity.BackToWorkDate = result[0].AbsenteeBeginDate;
                        entity.AbsenteeTypeId = annualAbsenceTypeId;
                        entity.AbsenteeReason = reason;
                        entity.IsPaid = YesNoEnum.Yes;
                        entity.RequestedDays = 0;
                        entity.RequestedHours = (int)(summary);
                        entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                        entity.RealisationBeginDate = result[0].RealisationBeginDate;
                        entity.RealisationBackToWorkDate = result[0].RealisationBeginDate;
                        entity.RejectionReason = NLanguageResource.Translate(LangEmployee.Block_2I);
                        entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                        entity.RealisationState = AbsenteeStateEnum.Used;
                        entity.RealisationDays = 0;
                        entity.RealisationHours = (int)(summary);
                        entity.Temp1 = "1";
                        entity.ConsolidatedRecordId = null;
                        BaseDAO.Save(entity);
                    }
                    transaction.Commit();
                }
            }

            catch (Exception e)
            {
                // Rethrows a plain Exception carrying only part of the inner exception's text: the
                // first line up to the first carriage return, then the piece after the first colon
                // when there is one. For example, "SomeError: value too long" followed by a stack
                // trace becomes " value too long". The original exception type and stack are not
                // carried over.
                string innerException = e.InnerException.ToString();
                string[] exm = innerException.Split('\r');
                string[] newExm = exm[0].Split(':');

                if (newExm.Length > 1)
                {
                    throw new Exception(newExm[1].ToString());
                }
                else
                {
                    throw new Exception(newExm[0].ToString());
                }
            }
            return true;
        }

        /// <summary>
        /// Lists records that are unconsolidated, of any type in annualAbsenceId, with realisation
        /// state and realisation supervisor confirmation both 'K', and with no LLogicalRef. Merged
        /// records from Consolidate are included because their ConsolidatedRecordId is null; merged
        /// sources and HourlyConsolidate's days record are not.
        /// </summary>
        public static PageOf<AbsenteeMigrationEntity> ShowAllNonMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate, int[] annualAbsenceId, int pageSize, int page, IList<NOrder> sortingList, NCriteria filter, string positionCode = null, string departmentCode = null, string unitCode = null, string mainRegionCode = null, string subRegionCode = null, string sectionCode = null)
        {
            int value = 1;
            string stringValue = SettingsHelper.Instance.MinimumNumberOfDaysToMigrateToPayload;
            int.TryParse(stringValue, out value);

            using (var persister = new NPersister())
            {

                ICriteria query = persister.CreateCriteria<AbsenteeMigrationEntity>("r")
                    .Add(Restrictions.IsNull("r.ConsolidatedRecordId"))
                    .Add(Restrictions.Eq("r.InternalRealisationState", 'K'))
                    .Add(Restrictions.In("r.AbsenteeTypeId", annualAbsenceId))
                    .Add(Restrictions.Eq("r.InternalRealisationSupervisorConfirmation", 'K'))
                    .Add(Restrictions.IsNull("r.LLogicalRef"));

                // Each bound is optional. Together they keep records that overlap startDate to
                // endDate: back to work on or after startDate and beginning on or before endDate.
                if (startDate.Assigned())
                {
                    query.Add(Restrictions.Ge("r.RealisationBackToWorkDate", startDate));
                }
                if (endDate.Assigned())
                {
                    query.Add(Restrictions.Le("r.RealisationBeginDate", endDate));
                }
                // An employeeId of 0 adds no employee filter.
                if (employeeId.Assigned())
                {
                    if (employeeId != 0 || employeeId == null)
                    {
                        query.Add(Restrictions.Eq("r.EmployeeId", employeeId));
                    }
                }
                // Organisation filters apply only when the code is non-blank; whitespace-only
                // codes count as absent.
                if (!String.IsNullOrWhiteSpace(positionCode))
                {
                    query.Add(Restrictions.Eq("r.PositionCode", positionCode));
                }

                if (!String.IsNullOrWhiteSpace(mainRegionCode))
                {
                    query.Add(Restrictions.Eq("r.MainRegionCode", mainRegionCode));
                }

                if (!String.IsNullOrWhiteSpace(subRegionCode))
                {
                    query.Add(Restrictions.Eq("r.SubRegionCode", subRegionCode));
                }

                if (!String.IsNullOrWhiteSpace(departmentCode))
                {
                    query.Add(Restrictions.Eq("r.DepartmentCode", departmentCode));
                }

                if (!String.IsNullOrWhiteSpace(sectionCode))
                {
                    query.Add(Restrictions.Eq("r.SectionCode", sectionCode));
                }

                if (!String.IsNullOrWhiteSpace(unitCode))
                {
                    query.Add(Restrictions.Eq("r.UnitCode", unitCode));
                }

                // Counting and paging follow the same pattern as GetAbsenteeConsolidation: the
                // total comes from an unordered, unpaged clone, and page is 1-based.
                query.WhereAllByAlias(filter, new OrderedDictionary(), NCrComposition.And);
                ICriteria q = CriteriaTransformer.Clone(query).SetProjection(Projections.RowCountInt64());
                q.ClearOrders();

                query.OrderAllByAlias(sortingList, new OrderedDictionary());

                query.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize);


                PageOf<AbsenteeMigrationEntity> pageInfo = new PageOf<AbsenteeMigrationEntity>
                {
                    Total = Convert.ToInt32(q.UniqueResult()),
                    PageNumber = page,
                    PageOfResults = query.List<AbsenteeMigrationEntity>()
                };
                return pageInfo;
            }
        }

        /// <summary>
        /// Calendar-month distance that ignores the day of the month: 2 Mar 2024 minus 28 Nov 2023
        /// gives (3 − 11) + 12 × 1 = 4. The result is negative when lValue is the earlier date.
        /// </summary>
        public static int MonthDifference(this DateTime lValue, DateTime rValue)
        {
            return (lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year);
        }

        /// <summary>
        /// Counts absence days from beginDate up to but not including backToWorkDate. Sundays and
        /// calendar holidays are skipped, and Saturdays are counted only when both settings allow.
        /// </summary>
        public static int CalculateAbsentee(int employeeId, DateTime beginDate, DateTime backToWorkDate)
        {
            CodeParamEntity codeParam = new CodeParamEntity();
            // Settings come from the CodeParamEntity of the employee's last payroll company when
            // one exists, otherwise from the key made of the logged-in company's id followed by
            // "RCNIK".
            string key = Dorlevel.HR.Lib.LogonDetail.Current.CompanyId.ToString() + "RCNIK";
            PayrollLastCompanyEntity result =
                BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == employeeId)
                    .FirstOrDefault();
            if (result == null)
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(key);
            }
            else
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(result.Company);
            }


            List<DateTime> holidays = GetHolidaysFromEntityCalendar(codeParam.Company, beginDate, backToWorkDate);

            // flag is true when InsertTheSixthDayOfAbsenteeAsDefault is "1", and pred is true when
            // WorkingFiveDaysAtWeek equals "E", with null counting as false. Either one stops
            // Saturdays from being counted.
            bool flag = codeParam.InsertTheSixthDayOfAbsenteeAsDefault == "1";
            bool pred;
            if (codeParam.WorkingFiveDaysAtWeek == null)
            {
                pred = false;
            }
            else
            {
                pred = codeParam.WorkingFiveDaysAtWeek.Equals("E");
            }


            int numberOfAbsentess = 0;
            // Trace from Monday the 1st to Monday the 8th with no holidays: the loop covers Monday
            // to Sunday. Sunday is skipped, Monday to Friday count 5, and Saturday adds 1 only
            // when flag and pred are both false, giving 6; otherwise the result is 5.
            for (var actualDay = beginDate.OnlyDate(); actualDay < backToWorkDate.OnlyDate(); actualDay = actualDay.AddDays(1))
            {
                if (actualDay.DayOfWeek != DayOfWeek.Sunday)
                    if (actualDay.DayOfWeek != DayOfWeek.Saturday || !flag)

                        if (!holidays.Contains(actualDay))
                        {
                            if (actualDay.DayOfWeek == DayOfWeek.Saturday && !pred)
                            {
                                numberOfAbsentess = numberOfAbsentess + 1;
                            }
                            else if (actualDay.DayOfWeek != DayOfWeek.Saturday) {
                                numberOfAbsentess = numberOfAbsentess + 1;
                            }

                        }
            }
            return numberOfAbsentess;
        }




        /// <summary>
        /// Writes AbsenteePayloadEntity rows for each selected record inside one transaction that
        /// commits after all ids are processed. A record whose requested begin and back-to-work
        /// dates fall in the same month gets one row from its realisation dates and
        /// RealisationDays. Otherwise the requested period is cut into month slices, each counted
        /// by CalculateAbsentee.
        /// </summary>
        public static void Migrate(int[] checkedIds)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                foreach (var id in checkedIds)
                {
                    EmployeeAbsenteeEntity absent = BaseDAO.Get<EmployeeAbsenteeEntity>(id);

                    int? employeeId =
                        BaseDAO.GetByExpression<EmployeeAbsenteeEntity>(p => p.EmployeeAbsenteeId == id).First().
                            EmployeeId;

                    if (absent.AbsenteeBeginDate.Value.Month != absent.BackToWorkDate.Value.Month
                        || absent.AbsenteeBeginDate.Value.Year != absent.BackToWorkDate.Value.Year)
                    {
                        int monthDifference = MonthDifference(Convert.ToDateTime(absent.BackToWorkDate),
                            Convert.ToDateTime(absent.AbsenteeBeginDate));

                        DateTime actualDay = Convert.ToDateTime(absent.AbsenteeBeginDate);
                        // The first slice runs from the begin date to the first day of the next
                        // month, with December rolling over to January of the following year.
                        int year = actualDay.Month == 12 ? actualDay.Year + 1 : actualDay.Year;
                        int month = actualDay.Month == 12 ? 1 : actualDay.Month + 1;
                        DateTime finalDay = new DateTime(year, month, 1);

                        // Trace for 20 Jan to 10 Mar 2024: the slices are 20 Jan to 1 Feb, 1 Feb
                        // to 1 Mar and 1 Mar to 10 Mar. monthDifference goes 2, 1, 0, and the
                        // break fires after the slice saved while it is 0, so each month touched
                        // gets one row.
                        while (monthDifference >= 0)
                        {
                            // Each slice is counted up to but not including finalDay, so the first
                            // of the next month belongs only to the next slice and no day is
                            // counted twice.
                            int days = CalculateAbsentee(Convert.ToInt32(employeeId), actualDay, finalDay);
                            // Each slice is saved and committed through an NPersister of its own
                            // rather than through BaseDAO.
                            using (NPersister persister = new NPersister())
                            {
                                AbsenteePayloadEntity payload = new AbsenteePayloadEntity();
                                payload.WorkPlace = absent.Company;
                                payload.RegistrationNo = absent.RegistrationNo;
                                payload.StartDate = actualDay;
                                payload.EndDate = finalDay;
                                payload.Days = (int)days;
                                payload.AbsenteeType = AbsenteeTypeEnum.Annual;
                                payload.AbsenteeId = absent.EmployeeAbsenteeId;
                                persister.Save(payload);
                                persister.Commit();
                                persister.Flush();
                            }
                            actualDay = finalDay;
                            year = actualDay.Month == 12 ? actualDay.Year + 1 : actualDay.Year;
                            month = actualDay.Month == 12 ? 1 : actualDay.Month + 1;
                            // The next end is the back-to-work date once the slice has reached
                            // that date's month, and the first day of the following month
                            // otherwise.
                            finalDay = actualDay.Month == absent.BackToWorkDate.Value.Month
                                ? Convert.ToDateTime(absent.BackToWorkDate)
                                : new DateTime(year, month, 1);
                            if (monthDifference == 0)
                            {
                                break;
                            }
                            monthDifference = MonthDifference(Convert.ToDateTime(absent.BackToWorkDate), actualDay);
                        }
                    }
                    else
                    {
                        AbsenteePayloadEntity payload = new AbsenteePayloadEntity();
                        payload.WorkPlace = absent.Company;
                        payload.RegistrationNo = absent.RegistrationNo;
                        payload.StartDate = absent.RealisationBeginDate.Value;
                        payload.EndDate = absent.RealisationBackToWorkDate.Value;
                        // The cast truncates fractional days, so 2.5 becomes 2. RealisationDays
                        // and both realisation dates must be set, since an empty nullable throws
                        // on .Value or on an explicit cast.
                        payload.Days = (int)absent.RealisationDays;
                        payload.AbsenteeType = AbsenteeTypeEnum.Annual;
                        payload.AbsenteeId = absent.EmployeeAbsenteeId;
                        BaseDAO.Save(payload);
                    }
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Deletes the payload rows linked to an absentee whose whole span lies between startDate
        /// and endDate, and returns how many were found; on any failure the transaction is rolled
        /// back and -1 is returned. Migrate ends a month slice on the first day of the next month,
        /// so endDate must reach that day: removing the slice 1 Feb to 1 Mar needs an endDate on or
        /// after 1 Mar.
        /// </summary>
        public static int Rollback(DateTime startDate, DateTime endDate)
        {


            // Rows are read before the transaction begins, and the AbsenteeId != null test skips
            // payload rows that are not tied to an absentee record.
            IList<AbsenteePayloadEntity> result =
                BaseDAO.GetByExpression<AbsenteePayloadEntity>(
                    t => t.StartDate >= startDate && t.EndDate <= endDate && t.AbsenteeId != null);
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                try
                {
                    foreach (var absent in result)
                    {
                        BaseDAO.Delete(absent);
                    }
                    transaction.Commit();
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    return -1;
                }
            }
            return result.Count();
        }
        public static IList<object> GetGanttData(int? employeeId, DateTime beginDate, DateTime endDate, string departmentCode, string positionCode, bool searchPassive)
        {
            using (NPersister persister = new NPersister())
            {
                // Empty department or position codes are passed as null, and searchPassive sends
                // "H" instead of "E" as aktif. List<object>() runs inside the using block, so the
                // rows are loaded while the persister is still open.
                return persister.GetNamedQuery("FetchAbsenteesByParams").
                SetParameter("employeeId", employeeId).
                SetDateTime("beginDate", beginDate).
                SetDateTime("endDate", endDate).
                SetString("departmentCode", String.IsNullOrEmpty(departmentCode) ? null : departmentCode).
                SetString("positionCode", String.IsNullOrEmpty(positionCode) ? null : positionCode).
                SetString("aktif", searchPassive ? "H" : "E").List<object>();
            }
        }

        /// <summary>
        /// The organisation-schema node (OrgMasterId) of the employee's current position in the active scenario.
        /// </summary>
        public static int? GetOrganizationSchemaMasterIdByEmployeeId(int employeeId)
        {
            // Takes the first active scenario found, with no ordering, and then the employee's
            // open node (EndDate null) in that scenario. If either lookup finds nothing, the
            // result is null.
            var activeScenario = BaseDAO.GetByExpression<Dorlevel.HR.Entity.OrganizationChart.ScenarioEntity>(i => i.Active == Dorlevel.HR.Entity.Enums.Organization.ScenarioStateEnum.Active, 0).FirstOrDefault();
            if (activeScenario == null)
                return null;

            var node = BaseDAO.GetByExpression<Dorlevel.HR.Entity.OrganizationChart.OrganizationHistoryDetailEntity>(i => i.ScenarioId == activeScenario.Id && i.EmployeeId == employeeId && i.EndDate == null, 0).FirstOrDefault();
            return node == null ? null : node.OrgMasterId;
        }

        /// <summary>
        /// The employees under the employee through the supervisors of the current positions, each with his level below the employee (1: direct).
        /// </summary>
        public static IList<Dorlevel.HR.DTO.Absentee.GantEmployeeDto> GetAllEmployeesForGant(int employeeId)
        {
            // With searchPassive false, the walk follows only positions whose EndDate is null.
            return GetSubEmployeesForGant(employeeId, false);
        }

        /// <summary>
        /// Walks the supervisor tree one level at a time from employeeId. Each round loads
        /// positions whose SupervisorInfoCode is one of the previous round's employees, and the
        /// employees found become the next round's supervisors. The loop ends when a round finds
        /// nobody new. With searchPassive true, positions that have ended are followed as well.
        /// </summary>
        private static IList<Dorlevel.HR.DTO.Absentee.GantEmployeeDto> GetSubEmployeesForGant(int employeeId, bool searchPassive)
        {
            var result = new List<Dorlevel.HR.DTO.Absentee.GantEmployeeDto>();
            // seen starts with the root, so the root never appears in the result, and it also
            // guards against cycles: with A over B, B over C and C over A, the result is B at
            // level 1 and C at level 2, and A is skipped.
            var seen = new HashSet<int> { employeeId };
            var supervisors = new List<int> { employeeId };
            for (int level = 1; supervisors.Count > 0; level++)
            {
                var currentSupervisors = supervisors.ToArray();
                supervisors = new List<int>();
                var positions = BaseDAO.GetByExpression<Dorlevel.HR.Entity.OrganizationChart.PositionHistoryAllEntity>(i => i.SupervisorInfoCode != null && i.EmployeeId != null && currentSupervisors.Contains(i.SupervisorInfoCode.Value) && (searchPassive || i.EndDate == null), 0);
                foreach (var position in positions)
                {
                    // An employee reachable by several paths keeps the level and position of the
                    // first row met, so the shallowest level wins, and someone with two positions
                    // in the same round is listed once.
                    if (!seen.Add(position.EmployeeId.Value))
                        continue;
                    supervisors.Add(position.EmployeeId.Value);
                    result.Add(new Dorlevel.HR.DTO.Absentee.GantEmployeeDto
                    {
                        EmployeeId = position.EmployeeId.Value,
                        EmployeeName = position.EmployeeNameSurname,
                        PositionCode = position.PositionCode,
                        PositionName = position.Position != null ? position.Position.Name : null,
                        DepartmentCode = position.DepartmentCode,
                        DepartmentName = position.Department != null ? position.Department.Name : null,
                        Level = level
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// The gantt bars of the employee (or of the employees under the authenticated employee, down to the level and in the department/position given):
        /// plans (type 1), requests (type 2) and realisations (type 3) as asked; rejected requests and cancelled realisations are left out.
        /// </summary>
        public static IList<Dorlevel.HR.DTO.Absentee.GantLeaveDto> GetGanttDataByType(int? employeeId, int authenticatedEmployeeId, string departmentCode, string positionCode, bool searchPassive, string level, bool plan, bool request, bool real)
        {
            // maxLevel is written by int.TryParse before it is read, because || evaluates left to
            // right and stops early. A level that is not a number, or is 0 or less, sets no depth
            // limit, while "2" keeps direct reports and their reports.
            int maxLevel;
            // Candidates are the authenticated employee's subordinates. employeeId, departmentCode
            // and positionCode only narrow that set, so an employee outside the tree yields no
            // bars even when named explicitly.
            var employees = GetSubEmployeesForGant(authenticatedEmployeeId, searchPassive)
                .Where(e => (!employeeId.HasValue || e.EmployeeId == employeeId.Value)
                            && (string.IsNullOrEmpty(departmentCode) || e.DepartmentCode == departmentCode)
                            && (string.IsNullOrEmpty(positionCode) || e.PositionCode == positionCode)
                            && (!int.TryParse(level, out maxLevel) || maxLevel <= 0 || e.Level <= maxLevel))
                .ToList();

            var result = new List<Dorlevel.HR.DTO.Absentee.GantLeaveDto>();
            foreach (var employee in employees)
            {
                var subEmployeeId = employee.EmployeeId;
                // The status exclusion runs in the query, one query per employee, by comparing the
                // stored internal codes with the enum values cast to char.
                var items = BaseDAO.GetByExpression<AbsenteeAndPlanAllPositionHistoryEntity>(i => i.EmployeeId == subEmployeeId
                    && i.InternalRequestSupervisorConfirmation != (char)ConfirmationEnum.Rejected && i.InternalRealisationState != (char)AbsenteeStateEnum.Canceled, 0);
                foreach (var item in items)
                {
                    // A plan yields one Planned bar. A non-plan item can yield both a Requested
                    // bar and a Realized bar, the latter only when both realisation dates are set.
                    if (item.IsPlan && plan)
                        result.Add(GantLeave(employee, item, Dorlevel.HR.Entity.Enums.Absence.AbsenteeEntryTypeEnum.Planned, item.AbsenteeBeginDate, item.BackToWorkDate, item.RequestBeginTime, item.RequestEndTime, item.RequestedDays, item.RequestedHours));
                    if (!item.IsPlan && request)
                        result.Add(GantLeave(employee, item, Dorlevel.HR.Entity.Enums.Absence.AbsenteeEntryTypeEnum.Requested, item.AbsenteeBeginDate, item.BackToWorkDate, item.RequestBeginTime, item.RequestEndTime, item.RequestedDays, item.RequestedHours));
                    if (!item.IsPlan && real && item.RealisationBeginDate.HasValue && item.RealisationBackToWorkDate.HasValue)
                        result.Add(GantLeave(employee, item, Dorlevel.HR.Entity.Enums.Absence.AbsenteeEntryTypeEnum.Realized, item.RealisationBeginDate.Value, item.RealisationBackToWorkDate.Value, item.RealBeginTime, item.RealEndTime, item.RealisationDays, item.RealisationHours));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the employee's identity and level onto the bar. Type is the entry type's numeric
        /// value as text, missing times become DateTime.MinValue, and missing days or hours become
        /// 0.
        /// </summary>
        private static Dorlevel.HR.DTO.Absentee.GantLeaveDto GantLeave(Dorlevel.HR.DTO.Absentee.GantEmployeeDto employee, AbsenteeAndPlanAllPositionHistoryEntity item, Dorlevel.HR.Entity.Enums.Absence.AbsenteeEntryTypeEnum type, DateTime beginDate, DateTime returnDate, DateTime? beginTime, DateTime? returnTime, double? days, double? hours)
        {
            return new Dorlevel.HR.DTO.Absentee.GantLeaveDto
            {
                EmployeeId = employee.EmployeeId,
                EmployeeName = employee.EmployeeName,
                PositionCode = employee.PositionCode,
                PositionName = employee.PositionName,
                DepartmentCode = employee.DepartmentCode,
                DepartmentName = employee.DepartmentName,
                Level = employee.Level,
                Type = ((int)type).ToString(),
                Id = item.AbsenteeId,
                AbsenceTypeName = item.AbsenceType != null ? item.AbsenceType.Name : null,
                BeginDate = beginDate,
                ReturnDate = returnDate,
                BeginTime = beginTime ?? DateTime.MinValue,
                ReturnTime = returnTime ?? DateTime.MinValue,
                Day = (decimal)(days ?? 0),
                Hour = (decimal)(hours ?? 0)
            };
        }

        public static DataTable GetEmployeeAbsentee(int employeeAbsenteeId)
        {
            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    // Returns every column of the RP_OZLUK_DEVAMSIZLIK rows whose DEVAMSIZID
                    // equals the id; the SQL text is built by appending the integer id.
                    da.SelectCommand.CommandText = "SELECT *  FROM RP_OZLUK_DEVAMSIZLIK WHERE DEVAMSIZID = " + employeeAbsenteeId.ToString();
                    dt = da.LoadTable(true);
                    return dt;
                }
            }
        }
        /// <summary>
        /// Paginated GetHourlyAbsenteeConsolidation with parameters.
        /// </summary>		
        /// <param name="pageSize"> the number of records in the Page, that you wish to get back. </param>
        /// <param name="page">Page number.</param>
        /// <param name="sortingList">The sorting list.</param>
        /// <param name="filter">The filter.</param>        
        /// <returns></returns>
        public static PageOf<AbsenteeEntity_> GetHourlyAbsenteeConsolidation(int employeeId, DateTime minDate, int duration, int annualAbsenceTypeId, int? maxDays, int pageSize, int page, IList<NOrder> sortingList, NCriteria filter)
        {
            using (var persister = new NPersister())
            {

                // Same selection as GetAbsenteeConsolidation but on RealisationHours: employees
                // with more than one unconsolidated record with positive hours in the window. Here
                // maxDays caps each record's hours, not its days.
                DetachedCriteria subQuery = DetachedCriteria.For<AbsenteeEntity_>("rv")
                    .Add(Restrictions.IsNull("rv.ConsolidatedRecordId"))
                    .Add(Restrictions.Gt(Projections.Count("rv.EmployeeId"), 1))
                    .Add(Restrictions.Eq("rv.InternalRealisationState", 'K'))
                    .Add(Restrictions.Eq("rv.AbsenteeTypeId", annualAbsenceTypeId))
                    .Add(Restrictions.Eq("rv.InternalRealisationSupervisorConfirmation", 'K'))
                    .Add(Restrictions.Ge("rv.RealisationBackToWorkDate", minDate))
                    .Add(Restrictions.Le("rv.RealisationBeginDate", minDate.AddMonths(duration)))
                    .Add(Restrictions.IsNotNull("rv.RealisationHours"))
                    .Add(Restrictions.Gt("rv.RealisationHours", Convert.ToDouble(0)))
                    .SetProjection(Projections.GroupProperty("rv.EmployeeId"));

                if (employeeId != 0)
                {
                    subQuery.Add(Restrictions.Eq("rv.EmployeeId", employeeId));
                }
                if (maxDays != 0 && maxDays != null)
                {
                    subQuery.Add(Restrictions.Le("rv.RealisationHours", (double)maxDays));
                }

                // Rows with a null ConsolidatedRecordId include the remainder records written by
                // HourlyConsolidate, so leftover hours can be merged again, while its -1 days
                // records never reappear.
                ICriteria query = persister.CreateCriteria<AbsenteeEntity_>("r")
                    .Add(Restrictions.IsNull("r.ConsolidatedRecordId"))
                    .Add(Restrictions.Eq("r.InternalRealisationState", 'K'))
                    .Add(Restrictions.Eq("r.AbsenteeTypeId", annualAbsenceTypeId))
                    .Add(Restrictions.Eq("r.InternalRealisationSupervisorConfirmation", 'K'))
                    .Add(Restrictions.Ge("r.RealisationBackToWorkDate", minDate))
                    .Add(Restrictions.Le("r.RealisationBeginDate", minDate.AddMonths(duration)))
                    .Add(Restrictions.IsNotNull("r.RealisationHours"))
                    .Add(Restrictions.Gt("r.RealisationHours", Convert.ToDouble(0)))
                    .Add(Subqueries.PropertyIn("r.EmployeeId", subQuery));
                if (employeeId != 0)
                {
                    subQuery.Add(Restrictions.Eq("r.EmployeeId", employeeId));
                }
                if (maxDays != 0 && maxDays != null)
                {
                    subQuery.Add(Restrictions.Le("r.RealisationHours", (double)maxDays));
                }

                // The total is counted from an unordered, unpaged clone, and page is 1-based, as
                // in GetAbsenteeConsolidation.
                query.WhereAllByAlias(filter, new OrderedDictionary(), NCrComposition.And);
                ICriteria q = CriteriaTransformer.Clone(query).SetProjection(Projections.RowCountInt64());
                q.ClearOrders();

                query.OrderAllByAlias(sortingList, new OrderedDictionary());

                query.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize);


                IList<AbsenteeEntity_> listRecords = query.List<AbsenteeEntity_>();
                PageOf<AbsenteeEntity_> pageInfo = new PageOf<AbsenteeEntity_>
                {
                    Total = Convert.ToInt32(q.UniqueResult()),
                    PageNumber = page,
                    PageOfResults = listRecords
                };
                return pageInfo;
            }
        }
    }

}
