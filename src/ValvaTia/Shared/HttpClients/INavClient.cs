using ValvaTia.Shared.Models.Commands;
using ValvaTia.Shared.Models.WrapperModels;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients
{
    public interface INavClient
    {
        /// <summary>
        /// These settable values live on the instance, so one instance shared between users shares
        /// their token and language too.
        /// </summary>
        string AuthenticationScheme { get; set; }
        string AuthenticationToken { get; set; }
        string AcceptLanguage { get; set; }

        Task<Result<TResponse>> GetAsync<TResponse>(string requestUri, CancellationToken ct = default);
        Task<Result<TResponse>> PostAsync<TResponse, TRequest>(string requestUri, TRequest item, CancellationToken ct = default);
        Task<Result<TResponse>> PostAsync<TResponse>(string requestUri, CancellationToken ct = default);
        /// <summary>
        /// Only PUT requires the body to be an ICommand. POST takes any TRequest.
        /// </summary>
        Task<Result<TResponse>> PutAsync<TResponse, TRequest>(string requestUri, TRequest item, CancellationToken ct = default) where TRequest : ICommand;
        Task<Result<bool>> DeleteAsync<TId>(string requestUri, TId id, CancellationToken ct = default);
        Task<Result<bool>> DeleteAsync(string requestUri, CancellationToken ct = default);
    }
}
