using ValvaTia.Shared.Models.ErpRestModels.Tiger;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Erp.Tiger
{
    public interface ITigerTokenClient
    {
        /// <summary>
        /// Takes raw credentials and a firm number, with no cancellation token, unlike the Dorlevel
        /// client.
        /// </summary>
        Task<TigerAccessToken> GetAccessTokenAsync(string username, string password, string firmNumber);
        Task<bool> RevokeTokenAsync(string accessToken);
        Task<bool> CheckLoginAsync(string username, string password, string firmNumber);
    }
}
