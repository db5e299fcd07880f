using ValvaTia.Shared.DataAccess.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    /// <summary>
    /// Rights are looked up by group id and AuthorityType. No member here takes a user id.
    /// </summary>
    public interface IUserPermissionRepository : IRepositoryBase<NSRight>
    {
        NSRight FindByGroupId(int groupId, AuthorityType authorizedType);
        /// <summary>
        /// Also narrows by company name and branch code. The two-argument overload takes neither.
        /// </summary>
        NSRight FindByGroupId(int groupId, AuthorityType authorizedType,
            string companyName, int branchCode);
        Task<NSRight> FindByGroupIdAsync(int groupId, AuthorityType authorizedType);
        Task SaveAsync(NSRight permissions);
        void Save(NSRight permissions);
        void DeletePermissionDetail(int id);
        Task DeletePermissionDetailAsync(int id);
        Task<NSRightDetail> FindPermissionDetailAsync(int objId, int groupId, AuthorityType authorizedType);
        NSRightDetail FindPermissionDetail(int objId, int groupId, AuthorityType authorizedType);
        /// <summary>
        /// Adds the same company and branch narrowing as the FindByGroupId overload.
        /// </summary>
        NSRightDetail FindPermissionDetail(int objId, int groupId, AuthorityType authorizedType,
            string companyName, int branchCode);
        List<AuthoritySelectionItemDto> FindByWebReportId(int webReportId);
    }
}
