using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Entity.Criteria;

namespace Dorlevel.HR.DataAccess.Criteria
{
    /// <summary>
    /// Position profile templates: their criteria, execution over the employees and the results (PositionProfileTemplateRepository).
    /// </summary>
    public interface IPositionProfileTemplateRepository : IBaseRepository
    {
        CriteriaTemplate GetCriteriaTemplate(int templateId);

        List<CriteriaTemplate> GetAllCriteriaTemplates();

        int PersistResult(PositionProfileTemplateResultDTO result);

        IList<EmployeeCriteriaEntity> GetAllEmployees();

        EmployeeCriteriaEntity GetEmployeeById(int employeeId);

        void UpdateLastExecutedDateForTemplate(int templateId);

        void RemoveOldTemplateResultByEmployeeId(int templateId, int employeeId);

        void RemoveOldTemplateResults(int templateId);

        List<PositionProfileTemplateResultDTO> ExecutePositionProfileTemplate(int templateId);

        void ExecuteAllProfileTemplates();

        PositionProfileTemplateResultDTO ExecutePositionProfileTemplateByEmployeeId(int templateId, int employeeId);
    }
}
