using Dorlevel.HR.DataAccess.Repository;

namespace Dorlevel.HR.DataAccess.B2E
{
    /// <summary>
    /// The authorization provider's repository (AuthorizationProviderRepository).
    /// </summary>
    public interface IAuthorizationProviderRepository : IBaseRepository
    {
    }
}
