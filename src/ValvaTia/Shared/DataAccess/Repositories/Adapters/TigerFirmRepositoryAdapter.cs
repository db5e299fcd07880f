using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ValvaTia.Shared.DataAccess.Repositories.Adapters;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Adapters
{
    public class TigerFirmRepositoryAdapter : IErpFirmRepositoryAdapter
    {
        private readonly TigerFirmRepository _repository;

        public TigerFirmRepositoryAdapter(TigerFirmRepository repository)
        {
            _repository = repository;
        }

        public async Task<List<NavigatorFirm>> GetAllAsync()
        {
            var firms = (await _repository.GetAllAsync()).Select(s => new NavigatorFirm() { Name = s.Name, Title = s.Title }).ToList();
            return firms;
        }

        /// <summary>
        /// Returns one entry per id, in the same order, duplicates included. Ids are looked up one
        /// at a time, so cost grows with the array length.
        /// </summary>
        public async Task<List<NavigatorFirm>> FindByFirmIdsAsync(int[] firms, int userId)
        {
            var navigatorFirms = new List<NavigatorFirm>();

            foreach (var firmId in firms)
            {
                var firm = await _repository.FindByNumberAsync(firmId);
                // An unknown number still yields an entry, with empty Name and Title, rather than
                // being dropped.
                navigatorFirms.Add(new NavigatorFirm() { 
                    Name = firm?.Name ?? string.Empty,
                    Title = firm?.Title ?? string.Empty
                });
            }
            
            return navigatorFirms;
        }
    }
}
