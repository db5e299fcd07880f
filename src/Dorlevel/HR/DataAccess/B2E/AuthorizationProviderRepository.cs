using Dorlevel.HR.DataAccess.Repository;

namespace Dorlevel.HR.DataAccess.B2E
{
    /// <summary>
    /// Has no members of its own and only binds the two repository interfaces.
    /// </summary>
    public class AuthorizationProviderRepository : IAuthorizationProviderRepository, IBaseRepository
    {
    }
}
