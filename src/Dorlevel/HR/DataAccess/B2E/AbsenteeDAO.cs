/*
 * Static data-access helpers for absence records: overlap checks for plans and requests, a list of
 * absence items still awaiting action, and a paged employee list. Each query opens its own
 * NPersister and disposes it before returning. What a caller sees depends on the logged-in user
 * read from LogonDetail.Current. HR admins are unrestricted, apart from their own items being
 * dropped from the waiting list. Other users get their own rows plus rows whose SupervisorLine
 * contains their id. The two CalculateState overloads use the same user checks to stamp a
 * PersonState role, and the AbsenteeEntity overload also sets an overall State label.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.DataAccess.QueryOver;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using NHibernate.Linq;
using NHibernate;
using NHibernate.Criterion;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.DataAccess.B2E
{
    public class AbsenteeDAO
    {

        /// <summary>
        /// Returns true when another plan of the same employee overlaps the entity's period. The
        /// comparisons are strict, so plans that only touch do not clash: an existing plan ending
        /// on the 5th and a new one beginning on the 5th give false. Skipping the entity's own
        /// EmployeePlanId lets an edited plan be checked without matching itself.
        /// </summary>
        public static bool GetIntersectingPlan(AbsenteePlanEntity entity)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.QueryOver<AbsenteePlanEntity>()
                      .Where(x => x.EmployeePlanId != entity.EmployeePlanId)
                      .Where(x => x.EmployeeId == entity.EmployeeId)
                      .Where(x => x.PlanBeginDate < entity.PlanEndDate && x.PlanEndDate > entity.PlanBeginDate);
                var sourceList = criteria.List();
                return sourceList.Count > 0;
            }
        }

        public static bool GetIntersectingAbsenteeRequest(AbsenteeEntity entity)
        {
            // Prefers the id of the attached Employee when one is set and non-zero, so the
            // EmployeeId filter below uses it. Otherwise the entity's existing EmployeeId is kept.
            if (entity.Employee.Assigned() && entity.Employee.EmployeeId != 0)
            {
                entity.EmployeeId = entity.Employee.EmployeeId;
            }
            using (var persister = new NPersister())
            {
               
                // A row clashes if either its planned dates or its realisation dates overlap the
                // requested span, using the same strict overlap test as plans. Rows with
                // InternalRealisationState 'I' and the entity's own record are ignored.
                var criteria = persister.QueryOver<EmployeeAbsenteeEntity>()
                      .Where(x => x.EmployeeAbsenteeId != entity.AbsenteeId)
                      .Where(x => x.EmployeeId == entity.EmployeeId)
                      .Where(x => x.InternalRealisationState != 'I')
                      .Where(x => (x.AbsenteeBeginDate < entity.BackToWorkDate && x.BackToWorkDate > entity.AbsenteeBeginDate)
                      || (x.RealisationBeginDate < entity.BackToWorkDate && x.RealisationBackToWorkDate > entity.AbsenteeBeginDate));
                var sourceList = criteria.List();
                return sourceList.Count > 0;
            }
        }

        /// <summary>
        /// Sets State by priority: a rejected or waiting request wins first, then the realisation
        /// state, then the realisation confirmation. If no branch matches, State keeps its previous
        /// value. For example, a Canceled realisation whose confirmation is neither Waiting nor
        /// Accepted leaves it unchanged.
        /// </summary>
        public static void CalculateState(AbsenteeEntity historyDao)
        {
            var requestSupervisorConfirmation = historyDao.RequestSupervisorConfirmation;
            var realisationState = historyDao.RealisationState;
            var realisationSupervisorConfirmation = historyDao.RealisationSupervisorConfirmation;

            if (requestSupervisorConfirmation == ConfirmationEnum.Rejected)
                historyDao.State = AbsenteeOverallStateEnum.TalepReddedildi.ToString();
            else if (requestSupervisorConfirmation == ConfirmationEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.Requested.ToString();
            else if (realisationState == AbsenteeStateEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.GerceklesmeBildirildi.ToString();
            else if (realisationState == AbsenteeStateEnum.Canceled)
            {
                if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
                    historyDao.State = AbsenteeOverallStateEnum.GerceklesmeReddedildi.ToString();
                else if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
                    historyDao.State = AbsenteeOverallStateEnum.Tamamlandi.ToString();
            }
            else if (realisationSupervisorConfirmation == ConfirmationEnum.Waiting)
                historyDao.State = AbsenteeOverallStateEnum.GerceklesmeTalebiReddedildi.ToString();
            else if (realisationSupervisorConfirmation == ConfirmationEnum.Accepted)
                historyDao.State = AbsenteeOverallStateEnum.GerceklesmeTalebiOnaylandi.ToString();

            // The admin check comes first, so an admin viewing their own record is labelled
            // HrAdmin, not Himself. If no branch matches, PersonState is left untouched.
            if (IsHrAdmin())
            {
                historyDao.PersonState = "HrAdmin";
            }
            else if (IsHimSelf(Convert.ToInt32(historyDao.EmployeeId)))
            {
                historyDao.PersonState = "Himself";
            }
            else if (IsSupervisor(Convert.ToInt32(historyDao.EmployeeId)))
            {
                historyDao.PersonState = "Supervisor";
            }
        }

        public static int EmployeeId()
        {
            // Returns -1 when nobody is authenticated; otherwise it reads the id from the
            // session's UserInfo.
            return LogonDetail.Current.IsAuthenticated ? Convert.ToInt32(LogonDetail.Current.UserInfo.EmployeeId) : -1;
        }

        public static bool IsHrAdmin()
        {
            // Casts UserInfo to HRUserPEntity. A null HrAdmin value counts as not admin.
            return LogonDetail.Current.IsAuthenticated && ((Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity)LogonDetail.Current.UserInfo).HrAdmin.GetValueOrDefault() == 1;
        }

        public static bool IsSupervisor(int employeeId)
        {
            // Only compares ids and does not read SupervisorLine, so any non-admin looking at
            // another employee's record gets true.
            return EmployeeId() != employeeId && !IsHrAdmin();
        }

        public static bool IsHimSelf(int employeeId)
        {
            return EmployeeId() == employeeId && !IsHrAdmin();
        }



        public static IList<B2EAbsenteeEntity> FetchAbsenteeItemsWaitingForOperation(int id)
        {

            using (var persister = new NPersister())
            {
                // Kept rows have a request confirmation other than 'I' and a realisation
                // confirmation other than 'K'. When the request confirmation is 'K', the
                // realisation confirmation must also differ from 'B'. Only items beginning no
                // earlier than one month before today are returned, oldest first.
                var criteria = persister.CreateCriteria<B2EAbsenteeEntity>("b")
                    .CreateAlias("Summary", "s", NHibernate.SqlCommand.JoinType.InnerJoin)
                   .Add(Restrictions.Not(Restrictions.Eq("b.InternalRequestSupervisorConfirmation", 'I')))
                   .Add(Restrictions.Or(
                       Restrictions.Not(Restrictions.Eq("b.InternalRealisationState", 'I')),
                       Restrictions.And(Restrictions.Eq("b.InternalRealisationState", 'I'),
                        Restrictions.Not(Restrictions.Eq("b.InternalRealisationSupervisorConfirmation", 'K')))))
                    .Add(Restrictions.Or(
                            Restrictions.And(Restrictions.Eq("b.InternalRequestSupervisorConfirmation", 'K'),
                            Restrictions.Not(Restrictions.Eq("b.InternalRealisationSupervisorConfirmation", 'B'))),
                            Restrictions.Not(Restrictions.Eq("b.InternalRequestSupervisorConfirmation", 'K'))))
                    .Add(Restrictions.Not(Restrictions.Eq("b.InternalRealisationSupervisorConfirmation", 'K')))
                    .Add(Restrictions.Ge("b.AbsenteeBeginDate", DateTime.Today.AddMonths(-1)))
                    .AddOrder(Order.Asc("b.AbsenteeBeginDate"))
                ;

                // The id is wrapped in pipes so that only whole entries of SupervisorLine match:
                // id 12 matches "|12|" but not "|123|". Admins instead get every item except their
                // own.
                if (!IsHrAdmin())
                {
                    criteria.Add(Restrictions.Or(Restrictions.Eq("b.EmployeeId", id),
                        Restrictions.Like("b.SupervisorLine", "%" + "|" + id.ToString() + "|" + "%")));
                }
                else
                {
                    criteria.Add(Restrictions.Not(Restrictions.Eq("b.EmployeeId", id)));
                }

                var rowCount = NHibernate.CriteriaTransformer.Clone(criteria)
                     .SetProjection(Projections.RowCountInt64());
                rowCount.ClearOrders();

                var list = criteria.List<B2EAbsenteeEntity>();

                return list;
            }
        }


        /// <summary>
        /// Pages are 1-based. Non-admins only see employees whose Code equals their id as text, or
        /// whose SupervisorLine lists that id.
        /// </summary>
        public static PageOf<EmployeeEntity> B2EEmployeeSummaryForAbsentee(int page, int pageSize, int id)
        {

            using (var persister = new NPersister())
            {
                var criteria = persister.CreateCriteria<EmployeeEntity>("emp");

                if (!IsHrAdmin())
                {
                    criteria.Add(Restrictions.Or(Restrictions.Eq("emp.Code", id.ToString()),
                                        Restrictions.Like("emp.SupervisorLine", "%" + "|" + id.ToString() + "|" + "%")));
                }

                // The count query is cloned before paging is applied, so Total covers all matching
                // employees, not just the current page. Clearing orders keeps ordering out of the
                // count.
                var rowCount = NHibernate.CriteriaTransformer.Clone(criteria)
                     .SetProjection(Projections.RowCountInt64());
                rowCount.ClearOrders();

                // For example, page 3 with pageSize 20 skips 40 rows and returns at most 20.
                criteria.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize);

                var empList = criteria
                            .List<EmployeeEntity>();


                return new PageOf<EmployeeEntity>
                {
                    Total = Convert.ToInt32(rowCount.UniqueResult()),
                    PageNumber = page,
                    PageOfResults = empList
                };


            }

        }



        /// <summary>
        /// Sets only PersonState and never touches State. It returns at the first matching role, in
        /// the same order as the other overload, and leaves PersonState as it was when nobody is
        /// authenticated.
        /// </summary>
        public static void CalculateState(B2EAbsenteeEntity entity)
        {
            if (IsHrAdmin())
            {
                entity.PersonState = "HrAdmin";
                return;
            }
            if (IsHimSelf(Convert.ToInt32(entity.EmployeeId)))
            {
                entity.PersonState = "Himself";
                return;
            }

            if (IsSupervisor(Convert.ToInt32(entity.EmployeeId)))
            {
                entity.PersonState = "Supervisor";
                return;
            }
        }

    }
}
