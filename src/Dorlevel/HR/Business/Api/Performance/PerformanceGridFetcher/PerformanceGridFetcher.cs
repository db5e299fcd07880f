/*
 * Turns a page of performance employees into a page of grid rows, each with its current process
 * phase and its set of actions. GetPerformanceGrids runs a fixed sequence. It fetches the page
 * through the subclass, lets the subclass build operation DTOs for it, maps each DTO to a grid
 * row, then wraps the rows with the original page's paging numbers. Subclasses supply the three
 * abstract steps: which employees are listed, how operations are built, and which actions each row
 * gets.
 */
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher
{
    public abstract class PerformanceGridFetcher
    {
        /// <summary>
        /// Every fetcher instance creates this with its two repositories before subclass
        /// constructors run, so any override can use it.
        /// </summary>
        protected IPerformanceEmployeeBusiness _performanceEmployeeBusiness =
            new PerformanceEmployeeBusiness(new PerformanceEmployeeRepository(),
                new PerformanceEmployeeEvaluatorRepository());

        protected abstract IPagedResult<PerformanceEmployeeDTO>
            GetPerformanceEmployeePageOf(int employeeId, int interimPeriodId, FilterDTO filterDto);

        /// <summary>
        /// Receives the whole page and the requesting employee's id; the list it returns decides
        /// how many grid rows are made.
        /// </summary>
        protected abstract IList<PerformanceOperationsDTO> GetPerformanceOperations(
            IPagedResult<PerformanceEmployeeDTO> performanceEmployeePageOf, int employeeId);
        
        /// <summary>
        /// Called once per row from CreatePerformanceGrids.
        /// </summary>
        protected abstract IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
            DetermineGridActions(PerformanceOperationsDTO performanceOperationsDto);

        public IPagedResult<PerformanceGridDTO> GetPerformanceGrids(
            int employeeId, int interimPeriodId, FilterDTO filterDto)
        {
            // Order matters: operations are built from this page, and its paging numbers are
            // reused for the result.
            IPagedResult<PerformanceEmployeeDTO> performanceEmployeePageOf = GetPerformanceEmployeePageOf(
                employeeId, interimPeriodId, filterDto);

            IList<PerformanceOperationsDTO> performanceOperationsDtoList =
                GetPerformanceOperations(performanceEmployeePageOf, employeeId);

            IList<PerformanceGridDTO> performanceGridDtoList = CreatePerformanceGrids(performanceOperationsDtoList);

            // TotalCount and paging come from the employee page, not from the number of grid rows
            // built.
            return CreatePerformanceGridPagedResult(performanceEmployeePageOf.PageNo, performanceEmployeePageOf.PageSize,
                performanceEmployeePageOf.TotalCount, performanceGridDtoList);
        }

        protected IList<PerformanceGridDTO> CreatePerformanceGrids(
            IList<PerformanceOperationsDTO> performanceOperationsDtoList)
        {
            var performanceGridDtoList = new List<PerformanceGridDTO>();

            foreach (PerformanceOperationsDTO performanceOperationsDto in performanceOperationsDtoList)
            {
                // A new mapper per row copies the plain fields; process and actions are filled in
                // next.
                PerformanceGridDTO performanceGridDto =
                    new PerformanceMapper().PerformanceOperationsDtoToPerformanceGridDto(performanceOperationsDto);
                performanceGridDto.PerformanceProcess =
                    DeterminePerformanceProcess(performanceOperationsDto);
                // Actions are decided by the subclass with their own process lookups, separate
                // from the phase computed above.
                performanceGridDto.GridActions = DetermineGridActions(performanceOperationsDto);
                performanceGridDtoList.Add(performanceGridDto);
            }
            return performanceGridDtoList;
        }

        protected PerformanceProcessEnum DeterminePerformanceProcess(
            PerformanceOperationsDTO performanceOperationsDto)
        {
            int interimPeriodId = performanceOperationsDto.PerfEmployee.InterimPeriodId;
            // A LastConfirmation employee is reported as EvaluationCompleted without any phase
            // lookup.
            if (performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.LastConfirmation)
            {
                return PerformanceProcessEnum.EvaluationCompleted;
            }

            using (PerformanceOperationsBusiness performanceOperationsBusiness =
                new PerformanceOperationsBusiness())
            {
                // Phases are tested in this order and the first match wins, so a period reported
                // in both define-target and evaluation shows as DefineTarget.
                if (performanceOperationsBusiness.IsInDefineTargetProcess(interimPeriodId))
                {
                    return PerformanceProcessEnum.DefineTarget;
                }
                if (performanceOperationsBusiness.IsInSpecifyEvaluativePeopleProcess(interimPeriodId))
                {
                    return PerformanceProcessEnum.SpecifyEvaluativePeople;
                }
                if (performanceOperationsBusiness.IsInEvaluationProcess(interimPeriodId))
                {
                    return PerformanceProcessEnum.Evaluation;
                }
                else if (performanceOperationsBusiness.IsInLastConfirmProcess(interimPeriodId))
                {
                    return PerformanceProcessEnum.Approval;
                }
            }
            // A period in none of the four phases falls back to DefineTarget.
            return PerformanceProcessEnum.DefineTarget;
        }

        protected PagedResultDto<PerformanceGridDTO> CreatePerformanceGridPagedResult(
            int pageNo, int pageSize, int totalCount, IList<PerformanceGridDTO> performanceGridDtoList)
        {
            // Items is the list that was passed in, and the paging numbers are copied as given.
            return new PagedResultDto<PerformanceGridDTO>
            {
                TotalCount = totalCount,
                PageNo = pageNo,
                PageSize = pageSize,
                Items = performanceGridDtoList
            };
        }
    }
}
