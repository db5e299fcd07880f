using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ValvaTia.Shared.DataAccess.Repositories.Adapters;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Adapters
{
    public class DorlevelFirmRepositoryAdapter : IErpFirmRepositoryAdapter
    {
        private readonly DorlevelFirmRepository _repository;

        public DorlevelFirmRepositoryAdapter(DorlevelFirmRepository repository)
        {
            _repository = repository;
        }

        public async Task<List<NavigatorFirm>> GetAllAsync()
        {
            // Only Name is mapped; Title is left null for firms from this source.
            var firms = (await _repository.GetAllAsync()).Select(s => new NavigatorFirm() { Name = s.Name }).ToList();
            return firms;
        }

        public async Task<List<NavigatorFirm>> FindByFirmIdsAsync(int[] firms, int userId)
        {
            // The result comes from the firms the repository authorizes for userId; each returned
            // string fills both Name and Title.
            var dorlevelFirms = await _repository.FindUserAuthorizedFirmsAsync(userId);
            var navigatorFirms = dorlevelFirms.Select(f => new NavigatorFirm() { Name = f, Title = f }).ToList();
            return navigatorFirms;
        }
    }
}
