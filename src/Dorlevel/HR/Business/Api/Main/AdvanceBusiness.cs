namespace Dorlevel.HR.Business.Api.Main
{
    using System.Collections.Generic;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.HR.DataAccess.Api.Finance;
    using Dorlevel.HR.DTO.EmpDebit;
    using Dorlevel.HR.DTO.General;
    using Dorlevel.HR.Entity.EmpDebit;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Business.Interfaces.Api.Finance;

    /// <summary>
    /// İş kuralları sınıfı avans talebi kayıtları.
    /// </summary>
    public class AdvanceBusiness : IAdvanceBusiness
    {
        private readonly IAdvanceRepository _advanceRepository;

        /// <summary>
        /// AdvanceBusiness constructor
        /// </summary>
        /// <param name="advanceRepository"></param>
        public AdvanceBusiness(IAdvanceRepository advanceRepository)
        {
            _advanceRepository = advanceRepository;
        }

        /// <inheritdoc />
        public IPagedResult<EmployeeDebitRequestDTO> GetAdvanceRequests(
            int employeeId, FilterDTO filter)
        {
            // The repository applies the filter and paging. The counts below are copied unchanged,
            // so Items holds only the current page.
            var entityList = _advanceRepository.GetAdvanceRequests(employeeId, filter);
            var dtoList = new List<EmployeeDebitRequestDTO>();
            // One EmployeeDebtAdvanceBusiness serves every currency lookup on the page and is
            // disposed after the loop.
            using (var db = new EmployeeDebtAdvanceBusiness())
            {
                foreach (EmployeeDebitRequestEntity entity in entityList.Items)
                {
                    var item = entity.InjectFrom<EmployeeDebitRequestDTO>();
                    // The displayed currency name depends on the payroll integration mode as well
                    // as the requested currency code.
                    item.CurrencyTypeDisplay = db.GetCurrencyName(
                        ProductConf.PayrollIntegrationMode, (byte)item.RequestedCurrency);
                    dtoList.Add(item);
                }
            }

            var result = new PagedResultDto<EmployeeDebitRequestDTO>
            {
                TotalCount = entityList.TotalCount,
                PageNo = entityList.PageNo,
                PageSize = entityList.PageSize,
                Items = dtoList,
            };
            return result;
        }
    }
}
