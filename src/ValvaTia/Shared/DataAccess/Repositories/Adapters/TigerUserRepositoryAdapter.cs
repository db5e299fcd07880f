using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Entities;

namespace ValvaTia.Shared.DataAccess.Repositories.Adapters
{
    /// <summary>
    /// Loglo kullanıcılarının tabloları ile Navigatördeki <see cref="NavigatorUser"/> arasındaki bağlantı sağlar.
    /// </summary>
    public class TigerUserRepositoryAdapter : IErpUserRepositoryAdapter
    {
        private readonly TigerUserRepository _repository;
        public TigerUserRepositoryAdapter(TigerUserRepository repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// Select is deferred. Each enumeration runs the mapping again and builds new NavigatorUser
        /// objects. Any null entry becomes a null user.
        /// </summary>
        public IEnumerable<NavigatorUser> GetAll()
        {
            var users = _repository.GetAll();

            return users.Select(NavigatorUser.CreateFromTigerUser);
        }

        public async Task<IEnumerable<NavigatorUser>> GetAllAsync()
        {
            var users = await _repository.GetAllAsync();
            return users.Select(NavigatorUser.CreateFromTigerUser);
        }

        /// <summary>
        /// A null result from the repository becomes a null NavigatorUser, because
        /// CreateFromTigerUser returns null for null input.
        /// </summary>
        public NavigatorUser FindById(int id)
        {
            var tigerUser = _repository.FindById(id);
            var navigatorUser = NavigatorUser.CreateFromTigerUser(tigerUser);

            return navigatorUser;
        }

        public async Task<NavigatorUser> FindByIdAsync(int id)
        {
            var tigerUser = await _repository.FindByIdAsync(id);
            var navigatorUser = NavigatorUser.CreateFromTigerUser(tigerUser);

            return navigatorUser;
        }

        public async Task<NavigatorUser> FindByUsernameAsync(string username)
        {
            var tigerUser = await _repository.FindByUsernameAsync(username);
            var navigatorUser = NavigatorUser.CreateFromTigerUser(tigerUser);

            return navigatorUser;
        }

        /// <summary>
        /// The group mapping has no null handling. A null group in the sequence throws when that
        /// element is enumerated.
        /// </summary>
        public IEnumerable<NavigatorUserGroup> GetGroups()
        {
            var groups = _repository.GetGroups();

            return groups.Select(NavigatorUserGroup.CreateFromTigerUserGroup);
        }

        public async Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync()
        {
            var groups = await _repository.GetGroupsAsync();
            return groups.Select(NavigatorUserGroup.CreateFromTigerUserGroup);
        }

        public async Task<IEnumerable<NavigatorUserGroup>> GetGroupsAsync(int userId)
        {
            var groups = await _repository.GetGroupsAsync(userId);
            return groups.Select(NavigatorUserGroup.CreateFromTigerUserGroup);
        }

        /// <summary>
        /// If the repository yields null for this id, the mapping throws instead of returning null
        /// as FindById does.
        /// </summary>
        public NavigatorUserGroup GetGroupById(int groupId)
        {
            var group = _repository.GetGroupById(groupId);
            return NavigatorUserGroup.CreateFromTigerUserGroup(group);
        }

        public async Task<NavigatorUserGroup> GetGroupByIdAsync(int groupId)
        {
            var group = await _repository.GetGroupByIdAsync(groupId);
            return NavigatorUserGroup.CreateFromTigerUserGroup(group);
        }
    }
}
