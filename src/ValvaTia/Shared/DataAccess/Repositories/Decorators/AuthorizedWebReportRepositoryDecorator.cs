using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Adapters;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaTia.Shared.DataAccess.Repositories.Decorators
{
    /// <summary>
    /// Adds per-user and per-group report filtering on top of the web report repository; all other
    /// members pass straight through.
    /// </summary>
    public class AuthorizedWebReportRepositoryDecorator : IAuthorizedWebReportRepository
    {
        private readonly IWebReportRepository _webReportRepository;
        private readonly IUserPermissionRepository _userPermissionRepository;
        private readonly IErpUserRepositoryAdapter _userRepository;

        public AuthorizedWebReportRepositoryDecorator(IWebReportRepository webReportRepository, IUserPermissionRepository userPermissionRepository, IErpUserRepositoryAdapter userRepository)
        {
            _webReportRepository = webReportRepository;
            _userPermissionRepository = userPermissionRepository;
            _userRepository = userRepository;
        }

        public IEnumerable<DORRANORWebReport> GetAll()
        {
            return _webReportRepository.GetAll();
        }

        public Task<IEnumerable<DORRANORWebReport>> GetAllAsync()
        {
            return _webReportRepository.GetAllAsync();
        }

        public async Task<IEnumerable<DORRANORWebReport>> GetAllAuthorizedAsync(int userId, int folderId = 0)
        {
            // User and published reports for the folder load concurrently; an admin user gets
            // every published report without reading rights.
            var userTask = _userRepository.FindByIdAsync(userId);
            var reportsTask = _webReportRepository.GetAllPublishedWebReports(folderId);

            await Task.WhenAll(userTask, reportsTask);

            if (userTask.Result.IsAdmin)
                return reportsTask.Result;

            var groups = userTask.Result.Groups?.Select(s => s.Id);
            var rights = await _userPermissionRepository.GetAllAsync();
            // && binds tighter than ||, so a row matches either as LRTYP 1 with GroupId equal to
            // userId, or as LRTYP 0 with GroupId among the user's groups. Only RightType 4 details
            // count, and their ObjectRef is compared with report Id.
            var allowedReportIds = rights
                .Where(p => p.GroupId == userId && p.LRTYP == 1 || groups != null && groups.Contains(p.GroupId) && p.LRTYP == 0)
                .SelectMany(s => s.Details)
                .Where(p => p != null && p.RightType == 4)
                .Select(s => s.ObjectRef);
            // Both queries are lazy: allowedReportIds is re-evaluated for every report, and the
            // filtering runs only when the caller enumerates the result.
            var allowedReports = reportsTask.Result.Where(a => allowedReportIds.Any(p => p == a.Id));

            return allowedReports;
        }

        public async Task<IEnumerable<DORRANORWebReport>> GetAllAuthorizedAsync(int[] groupIds, int folderId = 0)
        {
            var groupsTask = _userRepository.GetGroupsAsync();
            var reportsTask = _webReportRepository.GetAllPublishedWebReports(folderId);

            await Task.WhenAll(groupsTask, reportsTask);

            // Ids with no matching group are ignored; one admin group among those found unlocks
            // every published report.
            var groups = groupsTask.Result.Where(p => groupIds.AsEnumerable().Any(i => i == p.Id));

            if (groups.Any(p => p.IsAdmin))
                return reportsTask.Result;

            var rights = await _userPermissionRepository.GetAllAsync();
            // Only LRTYP 0 rows are considered here, so per-user rights never apply in this
            // overload.
            var allowedReportIds = rights
                .Where(p => groupIds != null && groupIds.Contains(p.GroupId) && p.LRTYP == 0)
                .SelectMany(s => s.Details)
                .Where(p => p != null && p.RightType == 4)
                .Select(s => s.ObjectRef);
            var allowedReports = reportsTask.Result.Where(a => allowedReportIds.Any(p => p == a.Id));

            return allowedReports;
        }

        public async Task<IEnumerable<NavigatorAuthority>> GetReportAuthorities(int reportId)
        {
            var users = (await _userRepository.GetAllAsync()).ToList();
            var groups = (await _userRepository.GetGroupsAsync()).ToList();
            var rights = (await _userPermissionRepository.GetAllAsync()).ToList();

            var result = new List<NavigatorAuthority>();
            // Admin groups are listed first since they see every report; a group that also holds
            // an explicit right appears again below.
            result.AddRange(groups.Where(p => p.IsAdmin).Select(group => new NavigatorAuthority() { Id = group.Id, Title = group.Name, Type = AuthorityType.Group, CustomProperties = group.CustomProperties }));

            var rightDetails = rights.SelectMany(s => s.Details).Where(p => p != null && p.ObjectRef == reportId && p.RightType == 4);
            foreach (var rightDetail in rightDetails)
            {
                // Details whose RightId matches no loaded right are skipped.
                var right = rights.FirstOrDefault(p => p.Id == rightDetail.RightId);
                if (right == null)
                    continue;

                // LRTYP 1 means GroupId holds a user id, so the title is the Username; otherwise
                // it is the group Name. Title is null when no match is found, and Type is cast
                // straight from LRTYP.
                var title = right.LRTYP == 1 ? users.FirstOrDefault(p => p.Id == right.GroupId)?.Username : groups.FirstOrDefault(p => p.Id == right.GroupId)?.Name;
                result.Add(new NavigatorAuthority()
                {
                    Id = right.GroupId,
                    Title = title,
                    Type = (AuthorityType)right.LRTYP,
                    CustomProperties = new Dictionary<string, object>() { { "CompanyName", right.BranchInfo?.Company }, { "BranchCode", right.BranchInfo?.BranchCode } }
                });
            }

            return result;
        }

        public DORRANORWebReport FindById(int id)
        {
            return _webReportRepository.FindById(id);
        }

        public Task<DORRANORWebReport> FindByIdAsync(int id)
        {
            return _webReportRepository.FindByIdAsync(id);
        }

        public int Insert(DORRANORWebReport entity)
        {
            return _webReportRepository.Insert(entity);
        }

        public Task<int> InsertAsync(DORRANORWebReport entity)
        {
            return _webReportRepository.InsertAsync(entity);
        }

        public int Update(DORRANORWebReport entity)
        {
            return _webReportRepository.Update(entity);
        }

        public Task<int> UpdateAsync(DORRANORWebReport entity)
        {
            return _webReportRepository.UpdateAsync(entity);
        }

        public void Delete(int id)
        {
            _webReportRepository.Delete(id);
        }

        public async Task DeleteAsync(int id)
        {
            await _webReportRepository.DeleteAsync(id);
        }

        public void DeleteAll()
        {
            _webReportRepository.DeleteAll();
        }

        public async Task DeleteAllAsync()
        {
            await _webReportRepository.DeleteAllAsync();
        }

        public IEnumerable<DORRANORWebReport> FindWebReportsByWorkbookId(int workbookId)
        {
            return _webReportRepository.FindWebReportsByWorkbookId(workbookId);
        }

        public IEnumerable<DORRANORWebReport> GetWebReportsWithFolder(int[] folderIds)
        {
            return _webReportRepository.GetWebReportsWithFolder(folderIds);
        }

        public Task<IEnumerable<DORRANORWebReport>> GetAllPublishedWebReports(int folderId)
        {
            return _webReportRepository.GetAllPublishedWebReports(folderId);
        }

        public Task<bool> IsReportNameExistsAsync(string reportName, int reportId)
        {
            return _webReportRepository.IsReportNameExistsAsync(reportName, reportId);
        }
    }
}
