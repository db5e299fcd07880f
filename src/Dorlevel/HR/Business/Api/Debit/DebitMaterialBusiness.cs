using System.Linq;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Api.Debit;
using Dorlevel.HR.DataAccess.Api.Debit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Api.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.B2E;

namespace Dorlevel.HR.Business.Api.Debit
{
    public class DebitMaterialBusiness : CompanyAwareCrudBusiness<DebitMaterialEntity, DebitMaterialDTO>, IDebitMaterialBusiness
    {
        private readonly IDebitMaterialRepository _debitMaterialRepository;

        public DebitMaterialBusiness(IRepository<DebitMaterialEntity> repository,
            IDebitMaterialRepository debitMaterialRepository) : base(repository)
        {
            ModuleNo = 400;
            ProgramNo = 61;
            _debitMaterialRepository = debitMaterialRepository;
        }

        public IPagedResult<DebitFormAllDTO> GetDebitList(int employeeId, FilterDTO filter)
        {
            IPagedResult<DebitFormAllEntity> result = _debitMaterialRepository.GetDebitList(employeeId, filter);

            var returnValue = new PagedResultDto<DebitFormAllDTO>
            {
                TotalCount = result.TotalCount,
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = result.Items.Select(i => i.InjectFrom<DebitFormAllDTO>()).ToList()
            };

            return returnValue;
        }

        public IPagedResult<DebitSubEmployeeFormAllDTO> GetTeamDebitList(int employeeId, FilterDTO filter)
        {
            IPagedResult<DebitSubEmployeeFormAllEntity> result =
                _debitMaterialRepository.GetTeamDebitList(employeeId, filter);

            var returnValue = new PagedResultDto<DebitSubEmployeeFormAllDTO>
            {
                TotalCount = result.TotalCount,
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = result.Items.Select(i => i.InjectFrom<DebitSubEmployeeFormAllDTO>()).ToList()
            };

            return returnValue;
        }

        public B2EDebitViewData GetB2EViewData(int employeeId)
        {
            var viewData = new B2EDebitViewData();

            var hasAdminLineEmployees = DataAccess.B2E.B2EDAO.hasAdminLineEmployees(employeeId);
            viewData.MineTab.Visible = SettingsHelper.Instance.ShowDebitOnB2E;
            viewData.MyTeamTab.Visible = SettingsHelper.Instance.ShowDebitOnB2E && hasAdminLineEmployees;

            viewData.MenuItem.Visible = B2EViewDataHelper.HasVisibleTabs(viewData);

            return viewData;
        }
    }
}
