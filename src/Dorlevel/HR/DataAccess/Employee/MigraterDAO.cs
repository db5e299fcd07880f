/*
 * Keeps a group number for each employee and uses it to set each employee's Active flag and to
 * point register rows (company plus registration number) at the group's active employee.
 * SaveChanges applies edited rows inside one transaction, calling SaveMigrationRecord for each
 * before updating the employee and register. SaveSetAsActive rebuilds every stored group through
 * DistinctGroupId, FindActiveEmployee and GetGroupEmployees, then marks a per-company record as
 * executed. Writes go through BaseDAO with fresh DTO proxies on which only the key and changed
 * fields are assigned, while reads open their own NPersister.
 */
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using NHibernate.Criterion;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using System.Collections.Generic;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Persister.Database.Provider;
using System.Data;
using Dorlevel.HR.Entity.Custom;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;


namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Holds only static methods and no fields, so every call reads and writes the database
    /// directly.
    /// </summary>
    public class MigraterDAO
    {
        /// <summary>
        /// Upserts by counting rows with this EmployeeId, calling Update when any exist and Save
        /// otherwise. Both paths send a newly built proxy carrying only EmployeeId and GroupId.
        /// </summary>
        public static void SaveMigrationRecord(int employeeId, int groupId)
        {
            PayslipToHrMigraterEntity migraterEntity = DTOProxyManager.CreateDTOProxy<PayslipToHrMigraterEntity>();

            bool exist = BaseDAO.Count<PayslipToHrMigraterEntity>(m => m.EmployeeId == employeeId) > 0;

            migraterEntity.EmployeeId = employeeId;
            migraterEntity.GroupId = groupId;

            if (exist)
            {
                BaseDAO.Update(migraterEntity);
            }
            else
            {
                BaseDAO.Save(migraterEntity);
            }
        }

        /// <summary>
        /// Only rows whose IsOriginal is false are written, and Commit is reached only after all of
        /// them have been processed.
        /// </summary>
        public static void SaveChanges(IEnumerable<MigrationRec> workingCopy)
        {
            using (NTransaction ntr = NTransaction.BeginTransaction())
            {
                IEnumerable<MigrationRec> newRecords = workingCopy.Where(row => !row.IsOriginal);

                foreach (MigrationRec row in newRecords)
                {
                    SaveMigrationRecord(row.EmployeeId, row.GroupId);

                    // The stored employee is read here so its Company and RegistrationNumber can
                    // be copied into the register proxy below.
                    var emp = BaseDAO.Get<EmployeeEntity>(row.EmployeeId);
                    var dtoEmployee = DTOProxyManager.CreateDTOProxy<EmployeeEntity>();
                    dtoEmployee.EmployeeId = row.EmployeeId;
                    dtoEmployee.Active = row.IsEmployeeActive;

                    BaseDAO.Update(dtoEmployee);

                    // With no active flag on the row, the register entry for the employee's own
                    // company and registration number is pointed at this employee, but only when
                    // both values are set.
                    if (row.IsEmployeeActive.NotAssigned())
                    {
                        if (emp.Company.Assigned() && emp.RegistrationNumber.Assigned())
                        {
                            RegisterEntity registerEntity = DTOProxyManager.CreateDTOProxy<RegisterEntity>();

                            registerEntity.Company = emp.Company;
                            registerEntity.RegistrationNumber = emp.RegistrationNumber;
                            registerEntity.EmployeeId = row.EmployeeId;

                            BaseDAO.Update(registerEntity);
                        }
                    }
                    else if(row.IsEmployeeActive == YesNoEnum.No)
                    {
                        // Searches the whole working copy, original rows included, and takes the
                        // first Yes row of the same group. For example, in group 7 with A set to
                        // No and B set to Yes, processing A points A's company and registration
                        // number at B.
                        IEnumerable<MigrationRec> activeEmp = workingCopy.AsEnumerable().Where(row1 => row1.GroupId == row.GroupId && row1.IsEmployeeActive == YesNoEnum.Yes);

                        if (activeEmp.Count() > 0)
                        {
                            int activeEmpId = activeEmp.ElementAt(0).EmployeeId;
                            RegisterEntity registerEntity = DTOProxyManager.CreateDTOProxy<RegisterEntity>();

                            registerEntity.Company = emp.Company;
                            registerEntity.RegistrationNumber = emp.RegistrationNumber;
                            registerEntity.EmployeeId = activeEmpId;

                            BaseDAO.Update(registerEntity);
                        }
                    }
                }

                ntr.Commit();
            }
        }

        /// <summary>
        /// UniqueResult is called only to execute the named query, and its return value is
        /// discarded before the commit.
        /// </summary>
        public static void DeleteUnusedGroups()
        {
            using (NPersister persister = new NPersister())
            {
                var nqDeleteUnusedRecords = persister.GetNamedQuery("DeleteUnusedGroups");

                nqDeleteUnusedRecords.UniqueResult();

                persister.Commit();
            }
        }

        /// <summary>
        /// Returns a single GROUP_ID column with one row per distinct group value in the table.
        /// </summary>
        public static DataTable DistinctGroupId()
        {
            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                {
                    DataTable table = new DataTable();
                    string sql = "SELECT DISTINCT GROUP_ID FROM  BORDRO_OZLUK_AKTARIM";

                    da.SelectCommand.CommandText = sql;
                    table = da.LoadTable(false);

                    return table;
                }
            }
        }

        /// <summary>
        /// Returns the GroupId of the first matching row, or 0 rather than null when the employee
        /// has no row.
        /// </summary>
        public static int? GetGroupId(int employeeId)
        {
            using (NPersister persister = new NPersister())
            {
                Conjunction conj = new Conjunction();
                conj.Add(Restrictions.Eq("EmployeeId", employeeId));

                var payslipMigraters = persister.QueryOver<PayslipToHrMigraterEntity>().Where(conj).List<PayslipToHrMigraterEntity>();

                if (payslipMigraters.Count > 0)
                {
                    return payslipMigraters.FirstOrDefault().GroupId;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Binds the group to the named query's GroupId parameter and converts just the first
        /// result row with ToInt.
        /// </summary>
        public static int FindActiveEmployee(int GroupId)
        {
            int ret;

            using (NPersister persister = new NPersister())
            {
                var nqFindActiveEmployee = persister.GetNamedQuery("FindActiveEmployee");

                var list = nqFindActiveEmployee
                                .SetInt32("GroupId", GroupId)
                                .List();
                ret = list[0].ToInt();
            }

            return ret;
        }

        /// <summary>
        /// Returns OZLUK_ID and GROUP_ID for the group's rows. For example, GroupId 12 produces the
        /// filter WHERE GROUP_ID = 12.
        /// </summary>
        public static DataTable GetGroupEmployees(int GroupId)
        {
            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter da = persister.CreateDbDataAdapter())
                {
                    DataTable table = new DataTable();
                    string sql = "SELECT OZLUK_ID, GROUP_ID FROM  BORDRO_OZLUK_AKTARIM";

                    sql += " WHERE GROUP_ID = " + GroupId.ToString();
                    da.SelectCommand.CommandText = sql;
                    table = da.LoadTable(false);

                    return table;
                }
            }
        }

        /// <summary>
        /// Recomputes every stored group inside one transaction, marking only the employee found by
        /// FindActiveEmployee as active and everyone else as inactive.
        /// </summary>
        public static void SaveSetAsActive()
        {
            using (NTransaction ntr = NTransaction.BeginTransaction())
            {
                DataTable tableGroupId = DistinctGroupId();

                foreach (DataRow rowGroupId in tableGroupId.Rows)
                {
                    int GroupId = rowGroupId["GROUP_ID"].ToInt();
                    int FindActiveEmployeeId = FindActiveEmployee(GroupId); //active employee (if found) at that group or return 0 

                    DataTable tableGroupEmployees = GetGroupEmployees(GroupId);

                    foreach (DataRow rowGroupEmployees in tableGroupEmployees.Rows)
                    {
                        int OZLUK_ID = rowGroupEmployees["OZLUK_ID"].ToInt();

                        var emp = BaseDAO.Get<EmployeeEntity>(OZLUK_ID);

                        var dtoEmployee = DTOProxyManager.CreateDTOProxy<EmployeeEntity>();
                        dtoEmployee.EmployeeId = OZLUK_ID;
                        // With active id 0, every member gets No. Otherwise only the matching
                        // member gets Yes. For example, in group 3 with members 10 and 11 and
                        // active id 11, member 10 gets No and member 11 gets Yes.
                        dtoEmployee.Active = FindActiveEmployeeId == 0 ? YesNoEnum.No : (FindActiveEmployeeId == OZLUK_ID ? YesNoEnum.Yes : YesNoEnum.No);
                        BaseDAO.Update(dtoEmployee);

                        // Runs for every member when an active id exists, so the register entries
                        // of both 10 and 11 from the example are pointed at 11. When the id is 0,
                        // register rows are left untouched.
                        if (FindActiveEmployeeId != 0)
                        {
                            RegisterEntity registerEntity = DTOProxyManager.CreateDTOProxy<RegisterEntity>();

                            registerEntity.Company = emp.Company;
                            registerEntity.RegistrationNumber = emp.RegistrationNumber;
                            registerEntity.EmployeeId = FindActiveEmployeeId;

                            BaseDAO.Update(registerEntity);
                        }

                    }

                }
                // Runs after all groups, even when there are none, setting Executed to 1 on the
                // record keyed by the logged-on company, updating it when found and saving a new
                // one otherwise.
                PaySlipAsActiveEntity dtoPaySlipActive = BaseDAO.Get<PaySlipAsActiveEntity>(LogonDetail.Current.CompanyId);
                if (dtoPaySlipActive.Assigned())
                {
                    dtoPaySlipActive.Executed = 1;
                    BaseDAO.Update(dtoPaySlipActive);
                }
                else
                {
                    dtoPaySlipActive = new PaySlipAsActiveEntity
                    {
                        EntityId = LogonDetail.Current.CompanyId,
                        Executed = 1,
                    };
                    BaseDAO.Save(dtoPaySlipActive);
                }
                // The commit covers the Active updates, the register updates and the executed
                // marker together.
                ntr.Commit();

            }
        }
    }
}
