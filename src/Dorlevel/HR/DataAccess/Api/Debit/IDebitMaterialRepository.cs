using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Api.Debit;
using Dorlevel.HR.DTO.General;
namespace Dorlevel.HR.DataAccess.Api.Debit
{
    public interface IDebitMaterialRepository : IBaseRepository
    {
        /// <summary>
        /// Both return an IPagedResult for the given filter rather than a full list.
        /// </summary>
        IPagedResult<DebitFormAllEntity> GetDebitList(int employeeId, FilterDTO filter);

        IPagedResult<DebitSubEmployeeFormAllEntity> GetTeamDebitList(int employeeId, FilterDTO filter);
    }
}
