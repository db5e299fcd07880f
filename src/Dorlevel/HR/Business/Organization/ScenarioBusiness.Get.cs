using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Organization;

namespace Dorlevel.HR.Business.Organization
{
    public class ScenarioBusiness : HrBaseBusiness
    {
        public PageOf<ScenarioDTO> GetPageOfScenarios(string keyword, string parentValue)
        {
            Expression<Func<ScenarioEntity, bool>> predicate = null;
            // Only "1" adds the EntityId filter. Any other value, including null, lists all
            // scenarios.
            if (!string.IsNullOrEmpty(parentValue) && parentValue == "1")
            {
                predicate = c => c.EntityId == -1;
            }

            return GetPageOfByFilter<ScenarioEntity, ScenarioDTO>(keyword, predicate);
        }

        public PageOf<ScenarioDTO> GetPageOfScenarios(string keyword = null)
        {
            return GetPageOfByKeyword<ScenarioEntity, ScenarioDTO>(new FilterDTO(), keyword);
        }

        public ScenarioDTO GetScenarioByCode(string code)
        {
            return GetByCode<ScenarioEntity, ScenarioDTO>(code, true);
        }

        public ScenarioDTO GetScenarioById(int scenarioId)
        {
            return GetById<ScenarioEntity, ScenarioDTO>(scenarioId);
        }

        /// <summary>
        /// Returns true only when the state is set and equals Active. A null state counts as
        /// inactive.
        /// </summary>
        public bool IsScenarioActive(int scenarioId)
        {
            var scenario = GetScenarioById(scenarioId);
            if (scenario.Active.HasValue)
            {
                if (scenario.Active.Value == ScenarioStateEnum.Active)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule as the id overload, looked up by code.
        /// </summary>
        public bool IsScenarioActive(string code)
        {
            var scenario = GetScenarioByCode(code);
            if (scenario.Active.HasValue)
            {
                if (scenario.Active.Value == ScenarioStateEnum.Active)
                    return true;
            }

            return false;
        }

        public ScenarioDTO GetActiveScenario()
        {
            // "Active" must match the entity's property name, because it is passed as a string.
            return GetByField<ScenarioEntity, ScenarioDTO>("Active", ScenarioStateEnum.Active);
        }
    }
}
