using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.Organisation;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
	/// <summary>
	///Provides methods for working with scenario
	/// </summary>
	public interface IScenarioRepository : IBaseRepository
	{
		/// <summary>
		/// Each ...ByActiveChart method has a ...ByPassiveChart twin that takes the same argument.
		/// Call the one that matches the chart being read, because the two are separate methods.
		/// </summary>
		int SelectRootNodeByActiveChart(int scenarioId);
		int SelectRootNodeByPassiveChart(int scenarioId);
		int SelectMaxDegree();
		int SelectMinDegree();
		int SelectLevelByActiveChart(int uniqueId);
		int SelectLevelByPassiveChart(int uniqueId);
		int SelectNodeCountByActiveChart(int scenarioId);
		int SelectNodeCountByPassiveChart(int scenarioId);
		int FindActiveOrgChart(int entityId, int defaultEntityId);
		int GetActiveScenarioId();
		string SelectCompanyNameNode(int companyId);
		DateTime? GetChartEndDate(int chartId);
		ScenarioStateEnum SelectScenarioState(int scenarioId);
		OrganizationNodeInfo GetPositionDetail(int incKeyNo);

		/// <summary>
		/// Takes the whole filter DTO and returns a ScenarioRootDTO rather than an entity.
		/// </summary>
		ScenarioRootDTO GetChartData(OrgChartFilterDTO filter);

		/// <summary>
		/// Returns employee ids only, not entities. The org master id is nullable in both this
		/// method and the next one.
		/// </summary>
		IList<int> GetEmployeesByOrgMasterAndLevel(int? orgMasterId, int level);

		IList<int> GetAllEmployeesSmallerThanLevelByOrgMaster(int? orgMasterId, int level);
	}
}
