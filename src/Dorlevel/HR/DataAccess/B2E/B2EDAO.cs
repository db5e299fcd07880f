/*
 * Runs NHibernate queries for employee lookups and supervisor checks. A shared keyword filter
 * builds name and surname matches, which two paged searches apply either to employees or to
 * current position history, along with active-status and scope filters. Two count queries tell
 * whether an employee is the first or second supervisor of any open position. Each search and each
 * check opens and disposes its own NPersister. The header lookup falls back to a translated title
 * when no settings row exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;

namespace Dorlevel.HR.DataAccess.B2E
{
	public class B2EDAO
	{
		#region Search

		/// <summary>
		/// Returns null when the keyword is not Assigned, so callers must check before adding it.
		/// Otherwise it ORs "Name contains keyword" with "Surname contains keyword", plus split
		/// alternatives when the keyword holds a space.
		/// </summary>
		private static Junction GetEmployeeCriteria(string keyword)
		{
			Junction junctionCriteria = null;
			if (keyword.Assigned())
			{
				junctionCriteria = Restrictions.Disjunction()
					.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword,
																NMatchMode.Anywhere))
					.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"), keyword,
																	NMatchMode.Anywhere));

				var index = keyword.IndexOf(' ');
				// The split runs only when the first space is at position 2 or later. For "Ali Can
				// Veli" the first split tries Name "Ali" with Surname "Can Veli". The last split
				// tries Name "Ali Can" with Surname "Veli". A keyword such as "A B" gets no split.
				if (index > 1)
				{
					var name = keyword.Substring(0, index);
					var surname = keyword.Substring(index + 1);

					junctionCriteria.Add(
						Restrictions.Conjunction().Add(
							PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), name, NMatchMode.Anywhere))
							.Add(
								PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"), surname, NMatchMode.Anywhere)));

					var lastIndex = keyword.LastIndexOf(' ');
					// True only when the keyword holds at least two spaces, so a single-space
					// keyword does not add the same pair twice.
					if (lastIndex > index)
					{
						name = keyword.Substring(0, lastIndex);
						surname = keyword.Substring(lastIndex + 1);

						junctionCriteria.Add(
							Restrictions.Conjunction().Add(
								PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), name, NMatchMode.Anywhere))
								.Add(
									PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Surname"), surname,
																				NMatchMode.Anywhere)));
					}
				}
			}

			return junctionCriteria;
		}

		public static PageOf<B2EEmployeeEntity> Search(string keyword, int page, int pageSize, int? entityId, IList<NOrder> sortingList = null)
		{
			using (var p = new NPersister())
			{
				var junctionCriteria = GetEmployeeCriteria(keyword);
				// Rows with Active set to Yes or left null both count as active.
				var newriteria = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes),
												 Restrictions.IsNull("Active"));
				B2EEmployeeEntity entity = null;
				var query = p.QueryOver<B2EEmployeeEntity>()
					.SelectList(list => list
										.Select(f => f.Code).WithAlias(() => entity.Code)
										.Select(f => f.Name).WithAlias(() => entity.Name)
										.Select(f => f.Surname).WithAlias(() => entity.Surname))
										.TransformUsing(Transformers.AliasToBean<B2EEmployeeEntity>());
				// With no keyword clause, only the active filter and the optional entity filter
				// restrict the rows.
				if (junctionCriteria.Assigned())
				{
					query.Where(junctionCriteria);
				}

				query.And(newriteria);

				// The entity filter is added only when an id is supplied, so a null entityId
				// searches across all entities.
				if (entityId.HasValue)
				{
					var entityCriteria = Restrictions.Eq("EntityId", entityId);
					query.And(entityCriteria);
				}

				query.OrderAll(sortingList);
				return BaseDAO.PageOf<B2EEmployeeEntity>(query, page, pageSize);
			}
		}

		public static PageOf<B2EEmployeePositionHistoryEntity> SearchForAbsentee(string keyword, int page, int pageSize, int employeeId, IList<NOrder> sortingList = null)
		{
			using (var p = new NPersister())
			{
				var junctionCriteria = GetEmployeeCriteria(keyword);
				B2EEmployeePositionHistoryEntity entity = null;
				// Matches the employee's own row by Code, or rows whose SupervisorLine ends in
				// "|id|". Since the pattern has no trailing wildcard, with id 42 "|7|42|" matches
				// but "|42|7|" does not.
				var employeeCriteria = Restrictions.Or(Restrictions.Eq("Code", employeeId.ToString()),
					                                   Restrictions.Like("SupervisorLine", "%" + "|" + employeeId.ToString() + "|"));
				var newriteria = Restrictions.Or(Restrictions.Eq("Active", YesNoEnum.Yes),
												 Restrictions.IsNull("Active"));
				// A null EndDate keeps only current positions.
				var endDateCriteria = Restrictions.IsNull("EndDate");
				var query = p.QueryOver<B2EEmployeePositionHistoryEntity>()
					.SelectList(list => list
										.Select(f => f.Code).WithAlias(() => entity.Code)
										.Select(f => f.Name).WithAlias(() => entity.Name)
										.Select(f => f.Surname).WithAlias(() => entity.Surname))
										.TransformUsing(Transformers.AliasToBean<B2EEmployeePositionHistoryEntity>());
				if (junctionCriteria.Assigned())
				{
					query.Where(junctionCriteria);
				}


				query.And(newriteria);
				query.And(endDateCriteria);
				// HR admins skip the scope filter and see every active current row matching the
				// keyword.
				if (!AbsenteeDAO.IsHrAdmin())
				{
					query.And(employeeCriteria);
				}

				query.OrderAll(sortingList);
				return BaseDAO.PageOf<B2EEmployeePositionHistoryEntity>(query, page, pageSize);
			}
		}

		#endregion Search

		#region GetEmployee

		public static PageOf<B2EEmployeeEntity> GetEmployee(string keyword, int? entityId)
		{
			// Lookup shortcut: first page, 20 rows, no explicit sorting.
			return Search(keyword, 1, 20, entityId);
		}

		public static PageOf<B2EEmployeePositionHistoryEntity> GetEmployeeForAbsentee(string keyword, int employeeId)
		{
			// Lookup shortcut: first page, 10 rows, no explicit sorting.
			return SearchForAbsentee(keyword, 1, 10, employeeId);
		}

		#endregion GetEmployee

		#region HasAdminLineEmployees

		public static bool hasAdminLineEmployees(int employeeId)
		{
			using (NPersister p = new NPersister())
			{
				var countCriteria = p.CreateCriteria<PositionHistoryAllEntity>("emp");
				countCriteria.Add(Restrictions.Eq("emp.SupervisorInfoCode", employeeId));
				countCriteria.Add(Restrictions.IsNull("emp.EndDate"));

				// Clones the criteria before projecting a row count, so the original criteria
				// object keeps no projection. Clearing orders on the clone keeps any ordering out
				// of the count query.
				var countCriteriaTemp = CriteriaTransformer.Clone(countCriteria).SetProjection(Projections.RowCountInt64());

				// Clear existing order 
				countCriteriaTemp.ClearOrders();

				// The Int64 count is narrowed to int, and any nonzero count means the employee is
				// the first supervisor of at least one open position.
				var totalRowCount = Convert.ToInt32(countCriteriaTemp.UniqueResult());

				return totalRowCount > 0;
			}
		}


		#endregion HasAdminLineEmployees

		#region IsSecondManager

		/// <summary>
		/// Whether the employee is the second supervisor of a current position (as hasAdminLineEmployees for the first supervisor).
		/// </summary>
		public static bool IsSecondManager(int employeeId)
		{
			using (NPersister p = new NPersister())
			{
				var countCriteria = p.CreateCriteria<PositionHistoryAllEntity>("emp");
				countCriteria.Add(Restrictions.Eq("emp.SecondSupervisorCode", employeeId));
				countCriteria.Add(Restrictions.IsNull("emp.EndDate"));

				// Here the count projection is set directly on the criteria, without cloning,
				// since the criteria is not reused.
				var totalRowCount = Convert.ToInt32(countCriteria.SetProjection(Projections.RowCountInt64()).UniqueResult());

				return totalRowCount > 0;
			}
		}

		#endregion IsSecondManager

		#region GetHeaderFromSettings

		public static string GetB2EHeader()
		{
			var settings = BaseDAO.GetAll<B2ESettingsEntity>();
			var title = ProductConf.IsDorlevel ? NLanguageResource.Translate(LangHRCommon.B2E_Page_Title) : NLanguageResource.Translate(LangHRCommon.B2E_HRPlus_Page_Title);
			// When any settings row exists, the first row's B2EHeader replaces the translated
			// title, whatever value that field holds.
			if (settings.Count > 0)
			{
				title = settings.First().B2EHeader;
			}

			return title;
		}

		#endregion GetHeaderFromSettings
	}
}
