/*
 * Collects the in-progress interim performance periods a user may pick from and turns them into
 * select-list items. The source of the periods depends on the caller's role: HR admins get every
 * in-progress period, supervisors get the periods of the employees they evaluate, and everyone
 * else gets the periods they are enrolled in. The admin test reads the logged-on user from
 * LogonDetail.Current, so it ignores the id passed to getActiveInterimPeriods, while the
 * supervisor test looks for open position-history rows that point to that id. Each period and
 * enrollment is loaded through BaseDAO one query at a time, and the supervisor and employee paths
 * drop repeated period ids with a linear scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.DataAccess.B2E
{
    public class PerformanceDAO
    {
        /// <summary>
        /// Each item's Value is the interim period id. In the admin branch the Text also carries
        /// the main period name, so main "Annual" and interim "First Half" give "Annual - First
        /// Half"; the other branches show the interim name alone.
        /// </summary>
        public static List<SelectListItemDto> getActiveInterimPeriods(int userId)
        {
            List<PerformanceInterimPeriodEntity> activePeriods = new List<PerformanceInterimPeriodEntity>();
            List<SelectListItemDto> result = new List<SelectListItemDto>();

            // The admin test runs first, so an admin who is also a supervisor still sees every
            // in-progress period.
            if (IsHrAdmin())
            {
                var temp_list = BaseDAO.GetByExpression<PerformanceInterimPeriodEntity>(p => p.Status == StatuEnum.InProgress).Distinct().ToList();
                
                if (temp_list.Count != 0)
                {
                    for (int i = 0; i < temp_list.Count; i++)
                    {
                        // One extra lookup per period fetches its main period, which is needed
                        // only for the label.
                        var mainPeriod = BaseDAO.Get<PerformanceMainPeriodEntity>(temp_list[i].MainPeriodId);
                        result.Add(new SelectListItemDto { Value = temp_list.ElementAt(i).InterimPeriodId.ToString(), Text = mainPeriod.MainPeriodName +" - "+ temp_list.ElementAt(i).InterimPeriodName }); ;
                    }
                }
                return result;
            }

            else if (IsSupervisor(userId))
            {
                // Each evaluator row points to an employee enrollment, and that enrollment leads
                // to its interim period when the period is in progress. Several evaluated
                // employees in the same period add that period once per employee, which is why the
                // dedupe loop follows.
                var temp_list = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(p => p.EvaluatorEmployeeCode == userId);

                foreach (var m in temp_list)
                {
                    var employee = BaseDAO.Get<PerformanceEmployeeEntity>(m.InterimEmployeeCode);
                    
                    var activePeriods2 = BaseDAO.GetByExpression<PerformanceInterimPeriodEntity>(p => p.InterimPeriodId == employee.InterimPeriodId && p.Status == StatuEnum.InProgress);
                    if (activePeriods2.Count != 0)
                    {
                        foreach (PerformanceInterimPeriodEntity item in activePeriods2)
                        {
                            activePeriods.Add(item);
                        }
                        
                        
                    }
                }

                List<PerformanceInterimPeriodEntity> newList = new List<PerformanceInterimPeriodEntity>();
                // Keeps the first occurrence in its original order: ids 5, 7, 5 yield items for 5
                // and then 7. newList records the periods already added so that listHasElement can
                // check against it.
                for (int i = 0; i < activePeriods.Count; i++)
                {
                    if(!listHasElement(newList, activePeriods.ElementAt(i).InterimPeriodId))
                    {
                        result.Add(new SelectListItemDto { Value = activePeriods.ElementAt(i).InterimPeriodId.ToString(), Text = activePeriods.ElementAt(i).InterimPeriodName });
                        newList.Add(activePeriods.ElementAt(i));
                    }
                }
                

                return result;

            }

            else
            {
                // Ordinary users fall through to their own enrollment rows, and each row is mapped
                // to its interim period when that period is in progress.
                var temp_list = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(p => p.EmployeeCode == userId);

                foreach (var item in temp_list)
                {
                   
                    var activePeriods2 = BaseDAO.GetByExpression<PerformanceInterimPeriodEntity>(p => p.InterimPeriodId == item.InterimPeriodId && p.Status == StatuEnum.InProgress);
                    if (activePeriods2.Count != 0)
                    {
                        foreach (PerformanceInterimPeriodEntity  item2 in activePeriods2)
                        {
                            activePeriods.Add(item2);
                        }
                    }
                }

                List<PerformanceInterimPeriodEntity> newList = new List<PerformanceInterimPeriodEntity>();
                for(int i = 0; i < activePeriods.Count; i++)
                {
                    if (!listHasElement(newList, activePeriods.ElementAt(i).InterimPeriodId))
                    {
                        SelectListItemDto item2 = new SelectListItemDto { Value = activePeriods.ElementAt(i).InterimPeriodId.ToString(), Text = activePeriods.ElementAt(i).InterimPeriodName.ToString() };
                        result.Add(item2);
                        newList.Add(activePeriods.ElementAt(i));
                    }
                    
                }
                return result;

            }
        }

        /// <summary>
        /// Compares only InterimPeriodId by linear search, so the dedupe loops grow quadratically
        /// with the number of collected periods.
        /// </summary>
        private static bool listHasElement(List<PerformanceInterimPeriodEntity> list, int p)
        {
            foreach (PerformanceInterimPeriodEntity item in list)
            {
                if(item.InterimPeriodId == p)
                {
                    return true;
                }
            }
            return false;
        }

        public static int EmployeeId()
        {
            // -1 marks a caller who is not logged on.
            if (!LogonDetail.Current.IsAuthenticated)
            {
                return -1;
            }

            // The cast expects UserInfo to be an HRUserPEntity whenever the user is authenticated.
            return Convert.ToInt32((object)((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId);
        }

        public static bool IsHrAdmin()
        {
            if (LogonDetail.Current.IsAuthenticated)
            {
                // Only an HrAdmin value of exactly 1 counts as admin.
                if (((HRUserPEntity)LogonDetail.Current.UserInfo).HrAdmin == 1)
                    return true;
                else
                    return false;
            }
            
            return false;
            
        }


        public static bool IsSupervisor(int employeeId)
        {
            // Anyone named as SupervisorInfoCode on a position-history row that has an employee
            // and no end date counts as a supervisor.
            var supervisorGroup = BaseDAO.GetByExpression<Entity.Employee.PositionHistoryEntity>(p => p.SupervisorInfoCode == employeeId && p.EmployeeId != null && p.EndDate == null);
            if (supervisorGroup != null && supervisorGroup.Count > 0)
            {
                return true;
            }

            return false;
        }

        public static bool IsHimSelf(int employeeId)
        {
            // Returns true only when the caller is neither admin nor supervisor, which is the same
            // condition that sends getActiveInterimPeriods to its last branch.
            if ( IsHrAdmin() || IsSupervisor(employeeId) )
            {
                return false;
            }
                return true;
            
           
            
        }

        /// <summary>
        /// Runs a target's SQL on the given connection; throws when the SQL fails (the callers show the SQL error)
        /// </summary>
        public static void ValidateSql(string sql, string connectionString)
        {
            // The using block disposes the DbOperations even when the execution throws, so the
            // exception still reaches the caller.
            using (var dbOperations = new DbOperations())
            {
                dbOperations.ExecuteWithCustomConnectionString(sql, connectionString);
            }
        }
        
    }
}
