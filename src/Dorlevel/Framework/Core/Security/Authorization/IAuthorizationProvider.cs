using Dorlevel.Framework.Entity.Common;

namespace Dorlevel.Framework.Core.Security.Authorization
{
    /// <summary>
    /// AuthorizeUser either checks module, program and operation together or checks the module
    /// alone; both report their reason through the out message.
    /// </summary>
    public interface IAuthorizationProvider
    {
        /// <summary>
        /// Kullanıcının rollerini veritabanından alır.
        /// </summary>
        /// <returns>Kullanıcı rolleri</returns>
        UserAccessInfo GetUserRights(IUserInfo user);

        /// <summary>
        /// Kullanıcının yetki kontrolü yapar
        /// </summary>
        bool AuthorizeUser(short moduleNo, int programNo, OperationType operation,UserAccessInfo accessInfo, out string message);


        /// <summary>
        /// Kullanıcının yetki kontrolü yapar
        /// </summary>
        bool AuthorizeUser(short moduleNo, UserAccessInfo accessInfo, out string message);

    }
}
