/*
 * Supplies organization checks: a scenario conflict check that returns NoConflict for every input,
 * and lookups of whether an employee, or the logged-on user, has a position history row with no
 * end date.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.BaseObjects;
using Dorlevel.Framework.Core.DataAccess.Result;
using System;
using Dorlevel.HR.Entity.OrganizationChart;
namespace Dorlevel.HR.Lib.Helpers.OrganizationMan {
    public class OrganizationManHelper {
        public enum ConflictResults {
            NoConflict,
        }

        public static ConflictResults CheckConflict(int orgScenarioId, DateTime activationDate) {
            return ConflictResults.NoConflict;
        }

        /// <summary>
        /// Gets value indicating user has organizational position assignments
        /// </summary>
        /// <param name="employeeId">User employeeId</param>
        /// <returns></returns>
        public static bool HasPersonOrganizationalAssignment(int employeeId) {
            // Only rows for this employee whose EndDate is null are fetched; finding at least one
            // means the employee has an open assignment.
            var pgPosHistroy =
                BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.EmployeeId == employeeId && i.EndDate == null, 0);
            if (pgPosHistroy.Count > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets value indicating logged user has organizational position assignments
        /// </summary>
        /// <returns></returns>
        [Obsolete("Kullanılmıyor")]
        public static bool HasUserOrganizationalAssignment() {
            // The user info must be an HRUserPEntity, since any other type fails the cast. A
            // missing or non-positive EmployeeId returns false without querying.
            if (LogonDetail.Current.UserInfo != null && ((Authorization.Entity.HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId != null &&
                ((Authorization.Entity.HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId > 0) {
                return HasPersonOrganizationalAssignment(((Authorization.Entity.HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value);
            }

            return false;
        }
    }
}
