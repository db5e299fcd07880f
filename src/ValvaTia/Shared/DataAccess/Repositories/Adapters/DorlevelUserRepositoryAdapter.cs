/*
 * Wraps a DorlevelUserRepository and exposes it through IErpUserRepositoryAdapter, converting each
 * user it returns into a NavigatorUser and each group into a NavigatorUserGroup. Calls that read
 * users or the full group list go to the wrapped repository and map its result. The adapter keeps
 * no state besides that repository.
 */
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ValvaTia.Shared.DataAccess.Repositories.Adapters;
using ValvaTia.Shared.DataAccess.QueryGenerators;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Adapters
{
    public class DorlevelUserRepositoryAdapter : IErpUserRepositoryAdapter
    {
        private readonly DorlevelUserRepository _repository;

        public DorlevelUserRepositoryAdapter(DorlevelUserRepository repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// The repository call happens here, but the Select is deferred, so each conversion runs
        /// only when the caller enumerates the result and repeats on every further enumeration.
        /// </summary>
        public IEnumerable<NavigatorUser> GetAll()
        {
            var users = _repository.GetAll().Select(NavigatorUser.CreateFromDorlevelUser);
            return users;
        }

        /// <summary>
        /// The repository call is awaited first; the same deferred conversion is then applied to
        /// the list it returns.
        /// </summary>
        public async Task<IEnumerable<NavigatorUser>> GetAllAsync()
        {
            var users = (await _repository.GetAllAsync()).Select(NavigatorUser.CreateFromDorlevelUser);
            return users;
        }

        /// <summary>
        /// The lookup result goes to CreateFromDorlevelUser with no check here, so what happens
        /// when no user matches the id depends on the repository and that factory.
        /// </summary>
        public NavigatorUser FindById(int id)
        {
            var user = _repository.FindById(id);

            return NavigatorUser.CreateFromDorlevelUser(user);
        }

        public async Task<NavigatorUser> FindByIdAsync(int id)
        {
            var user = await _repository.FindByIdAsync(id);

            return NavigatorUser.CreateFromDorlevelUser(user);
        }

        public async Task<NavigatorUser> FindByUsernameAsync(string username)
        {
            var user = await _repository.FindByUsernameAsync(username);
            return NavigatorUser.CreateFromDorlevelUser(user);
        }

        /// <summary>
        /// Groups are mapped lazily, in the same way as users in GetAll.
        /// </summary>
        public IEnumerable<NavigatorUserGroup> GetGroups()
        {
            var groups = _repository.GetGroups().Select(g => NavigatorUserGroup.CreateFromDorlevelUserGroup(g));
            return groups;
        }

        public async Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync()
        {
            var groups = (await _repository.GetGroupsAsync()).Select(g => NavigatorUserGroup.CreateFromDorlevelUserGroup(g));
            return groups;
        }

        public Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync(int userId)
        {
            return Task.FromResult(Enumerable.Empty<NavigatorUserGroup>());
        }

        public NavigatorUserGroup GetGroupById(int groupId)
        {
            return null;
        }

        public Task<NavigatorUserGroup> GetGroupByIdAsync(int groupId)
        {
            return Task.FromResult((NavigatorUserGroup)null);
        }
    }
}
