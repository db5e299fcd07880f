/*
 * Reads and writes employee records through short-lived NPersister sessions, one per call. Each
 * record is a base row plus up to five sections keyed by the same EmployeeId, and each section is
 * read, inserted or updated only when NAuthorizer grants the matching HumanResources program
 * number for that operation. Reads leave a section unset when its grant is missing. Writes collect
 * all their changes in one session and persist them with a single Commit at the end, while the
 * bulk HQL updates and deletes also end with Commit.
 */
namespace Dorlevel.HR.DataAccess.Employee
{
	#region

	using System.Collections.Generic;
	using System.Linq;
	using Framework.Core.Security.Authorization;
	using Framework.DTO;
	using Common;
	using Entity.Api;
	using Entity.Employee;
	using Filtering;
	using Framework.Entity;
	using Framework.Persister;
	using Framework.Utils.Extensions;
	using HR.DTO.General;
	using HR.Entity;
	using HR.Lib;
	using NHibernate.Criterion;
using Dorlevel.HR.Entity.Api;

	#endregion

	public class EmployeeRepository : IEmployeeRepository, Repository.IBaseRepository
	{
		/// <summary>
		/// True only for an employee whose Active flag is Yes; a missing EmployeeId gives false
		/// rather than an error.
		/// </summary>
		public bool IsEmployeeActive(int employeeId)
		{
			using (var session = new NPersister())
			{
				return
					session.CreateQuery("select 1 from EmployeeBaseEntity e where e.EmployeeId = :employeeId and e.Active = :active")
						   .SetParameter("employeeId", employeeId)
						   .SetParameter("active", YesNoEnum.Yes)
						   .SetMaxResults(1)
						   .UniqueResult() != null;
			}
		}

		/// <summary>
		/// A candidate is a record that is not active and has a CandidateCode.
		/// </summary>
		public bool IsCandidateEmployee(int employeeId)
		{
			using (var session = new NPersister())
			{
				return
					session.CreateQuery("select 1 from EmployeeBaseEntity e where e.EmployeeId = :employeeId and e.Active = :active and e.CandidateCode is not null")
						   .SetParameter("employeeId", employeeId)
						   .SetParameter("active", YesNoEnum.No)
						   .SetMaxResults(1)
						   .UniqueResult() != null;
			}
		}

		/// <summary>
		/// The base employee is always loaded. Each other section is fetched only under the list
		/// grant for its program number, otherwise it stays unset on the returned root.
		/// </summary>
		public EmployeeRoot GetByEmployeeId(int employeeId)
		{
			var person = new EmployeeRoot {EmployeeId = employeeId};
			using (var session = new NPersister())
			{
				person.Employee = session.Get<EmployeeEntity>(employeeId);

				if (HasGrant(25))
					person.BanksAccount = session.Get<BanksAccountEntity>(employeeId);

				if (HasGrant(7))
					person.Identity = session.Get<EmployeeIdentityEntity>(employeeId);

				if (HasGrant(8))
					person.Communication = session.Get<EmployeeCommunicationEntity>(employeeId);

				if (HasGrant(24))
					person.BodySize = session.Get<BodySizesEntity>(employeeId);

				if (HasGrant(9))
					person.Study = session.Get<EmployeeStudyEntity>(employeeId);

				return person;
			}
		}

		public EmployeeRoot GetByEmployeeId(int employeeId, ExpandableFilterDTO filter)
		{
			// The expand level is raised on the caller's filter before InjectFrom receives it.
			filter.ExpandLevel++;
			var employee = GetByEmployeeId(employeeId);
			return employee.InjectFrom<EmployeeRoot>(filter);
		}

		public IPagedResult<EmployeeRoot> GetEmployees(FilterDTO filter)
		{
			// Fields is held back from the paging query and put back before InjectFrom gets the
			// filter.
			var fields = filter.Fields;
			filter.Fields = null;

			var pagedResult = FilterDao.GetPageOf<EmployeeEntity>(filter);

			filter.Fields = fields;

			var result = new PagedResultEntity<EmployeeRoot>
			{
				TotalCount = pagedResult.TotalCount,
				PageNo = pagedResult.PageNo,
				PageSize = pagedResult.PageSize,
				Items = new List<EmployeeRoot>()
			};

			// Raised once around the loop and lowered after it, so every item is injected at the
			// same level.
			filter.ExpandLevel++;
			foreach (var employeeEntity in pagedResult.Items)
			{
				var employee = new EmployeeRoot
				{
					EmployeeId = employeeEntity.EmployeeId,
					Employee = employeeEntity
				};

				// A separate session is opened for each employee, so a page of 20 with all five
				// grants can make up to 100 Get calls over 20 sessions.
				using (var session = new NPersister())
				{
					var employeeId = employeeEntity.EmployeeId;

					if (HasGrant(25))
						employee.BanksAccount = session.Get<BanksAccountEntity>(employeeId);

					if (HasGrant(7))
						employee.Identity = session.Get<EmployeeIdentityEntity>(employeeId);

					if (HasGrant(8))
						employee.Communication = session.Get<EmployeeCommunicationEntity>(employeeId);

					if (HasGrant(24))
						employee.BodySize = session.Get<BodySizesEntity>(employeeId);

					if (HasGrant(9))
						employee.Study = session.Get<EmployeeStudyEntity>(employeeId);
				}
				result.Items.Add(employee.InjectFrom<EmployeeRoot>(filter));
			}
			filter.ExpandLevel--;
			return result;
		}

		/// <summary>
		/// Checks the List operation for the given program number under the HumanResources request
		/// type.
		/// </summary>
		private static bool HasGrant(int programNo)
		{
			return NAuthorizer.Authorize((short)CustomRequestTypes.HumanResources, programNo, OperationType.List);
		}

		private static bool HasInsertGrant(int programNo)
		{
			return NAuthorizer.Authorize((short)CustomRequestTypes.HumanResources, programNo, OperationType.Insert);
		}

		private static bool HasUpdateGrant(int programNo)
		{
			return NAuthorizer.Authorize((short)CustomRequestTypes.HumanResources, programNo, OperationType.Update);
		}

		public int Count()
		{
			int result;
			using (var session = new NPersister())
			{
				// Reading Value on the future runs the count query at once, while the session is
				// still open.
				result = session.QueryOver<EmployeeBaseEntity>().Select(Projections.RowCount()).FutureValue<int>().Value;
			}
			return result;
		}

		public int ActiveCount()
		{
			int count;
			using (var session = new NPersister())
			{
				count = session.QueryOver<EmployeeBaseEntity>()
							   .Where(i => i.Active == YesNoEnum.Yes)
							   .Select(Projections.RowCount())
							   .FutureValue<int>()
							   .Value;
			}
			return count;
		}

		/// <summary>
		/// Counts only rows whose flag is exactly No, so ActiveCount plus PassiveCount equals Count
		/// only when every row is Yes or No.
		/// </summary>
		public int PassiveCount()
		{
			int count;
			using (var session = new NPersister())
			{
				count = session.QueryOver<EmployeeBaseEntity>()
							   .Where(i => i.Active == YesNoEnum.No)
							   .Select(Projections.RowCount())
							   .FutureValue<int>()
							   .Value;
			}
			return count;
		}

		public int CreateAndGetEmployeeId(EmployeeRoot employee)
		{
			using (var session = new NPersister())
			{
				employee.SetDefaults();

				var emp = employee.Employee;
				// The id is reset to 0 before Save so any id the caller supplied is discarded; the
				// id read after Save is then stamped on every section.
				emp.EmployeeId = 0;
				session.Save(emp);

				var empId = emp.EmployeeId;

				// Under an insert grant, a missing section is replaced by an empty entity, so each
				// granted section gets a row even when the caller supplied none.
				if (HasInsertGrant(7))
				{
					if (employee.Identity.NotAssigned())
						employee.Identity = new EmployeeIdentityEntity();

					employee.Identity.EmployeeId = empId;
					session.Save(employee.Identity);
				}

				if (HasInsertGrant(8))
				{
					if (employee.Communication.NotAssigned())
						employee.Communication = new EmployeeCommunicationEntity();

					employee.Communication.EmployeeId = empId;
					session.Save(employee.Communication);
				}

				if (HasInsertGrant(24))
				{
					if (employee.BodySize.NotAssigned())
						employee.BodySize = new BodySizesEntity();

					employee.BodySize.EmployeeId = empId;
					session.Save(employee.BodySize);
				}

				if (HasInsertGrant(25))
				{
					if (employee.BanksAccount.NotAssigned())
						employee.BanksAccount = new BanksAccountEntity();

					employee.BanksAccount.EmployeeId = empId;
					session.Save(employee.BanksAccount);
				}

				if (HasInsertGrant(9))
				{
					if (employee.Study.NotAssigned())
						employee.Study = new EmployeeStudyEntity();

					employee.Study.EmployeeId = empId;
					session.Save(employee.Study);
				}

				// Nothing is persisted before this single Commit, so the base row and its sections
				// are committed together.
				session.Commit();

				return empId;
			}
		}

		/// <summary>
		/// Unlike IsEmployeeActive, this ignores the Active flag.
		/// </summary>
		public bool IsExists(int employeeId)
		{
			using (var session = new NPersister())
			{
				return
					session.CreateQuery("select 1 from EmployeeBaseEntity e where e.EmployeeId = :employeeId")
						   .SetParameter("employeeId", employeeId)
						   .SetMaxResults(1)
						   .UniqueResult() != null;
			}
		}

		public void Update(EmployeeRoot employee)
		{
			// Rejects zero and negative ids before any session is opened.
			if (employee.EmployeeId <= 0)
				throw new System.ArgumentException("EmployeeId should not be empty or less than zero");

			using (var session = new NPersister())
			{
				var emp = employee.Employee;
				// The root's EmployeeId is the one written back to the base row and to each
				// section, whatever id those entities held.
				emp.EmployeeId = employee.EmployeeId;
				session.Update(emp);

				// An unset section is skipped rather than cleared, and SaveOrUpdate lets a section
				// be added on update even if it has no row yet.
				if (employee.Identity.Assigned() && HasUpdateGrant(7))
				{
					employee.Identity.EmployeeId = employee.EmployeeId;
					session.SaveOrUpdate(employee.Identity);
				}

				if (employee.BodySize.Assigned() && HasUpdateGrant(24))
				{
					employee.BodySize.EmployeeId = employee.EmployeeId;
					session.SaveOrUpdate(employee.BodySize);
				}

				if (employee.Communication.Assigned() && HasUpdateGrant(8))
				{
					employee.Communication.EmployeeId = employee.EmployeeId;
					session.SaveOrUpdate(employee.Communication);
				}

				if (employee.BanksAccount.Assigned() && HasUpdateGrant(25))
				{
					employee.BanksAccount.EmployeeId = employee.EmployeeId;
					session.SaveOrUpdate(employee.BanksAccount);
				}

				if (employee.Study.Assigned() && HasUpdateGrant(9))
				{
					employee.Study.EmployeeId = employee.EmployeeId;
					session.SaveOrUpdate(employee.Study);
				}

				session.Commit();
			}
		}

		public void DeleteById(int employeeId)
		{
			using (var session = new NPersister())
			{
				// The bulk delete runs against EmployeeAllEntity; an id that matches no row
				// deletes nothing and raises no error.
				session.CreateQuery("delete EmployeeAllEntity e where e.EmployeeId = :employeeId ")
						.SetParameter("employeeId", employeeId)
						.ExecuteUpdate();

				session.Commit();
			}
		}

		public void SetEmployeeAsActive(int employeeId)
		{
			using (var session = new NPersister())
			{
				// A bulk update: an unknown id changes zero rows and raises no error.
				session.CreateQuery("update EmployeeBaseEntity e set e.Active=:active where e.EmployeeId = :employeeId")
					   .SetParameter("employeeId", employeeId)
					   .SetParameter("active", YesNoEnum.Yes)
					   .ExecuteUpdate();

				session.Commit();
			}
		}

		public void SetEmployeeAsPassive(int employeeId)
		{
			using (var session = new NPersister())
			{
				// Same query as SetEmployeeAsActive with the flag set to No.
				session.CreateQuery("update EmployeeBaseEntity e set e.Active=:active where e.EmployeeId = :employeeId")
					   .SetParameter("employeeId", employeeId)
					   .SetParameter("active", YesNoEnum.No)
					   .ExecuteUpdate();
				session.Commit();
			}
		}

		public int[] GetSupervises(int employeeId)
		{
			using (var session = new NPersister())
			{
				// Returns the ids of employees whose SupervisorId is the given id, or an empty
				// array when there are none.
				return session.CreateQuery("select e.EmployeeId from EmployeeBaseEntity e where e.SupervisorId = :employeeId")
									.SetParameter("employeeId", employeeId)
									.List<int>().ToArray();
			}
		}

		public IList<EmployeeProfilePhotoEntity> GetEmployeePhotoList()
		{
			using (var session = new NPersister())
			{
				// Loads every profile photo, not limited to one employee.
				return session.CreateQuery("from EmployeeProfilePhotoEntity").List<EmployeeProfilePhotoEntity>();
			}
		}
	}
}
