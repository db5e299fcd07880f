using System;
namespace Dorlevel.NetFlow.Service.Contracts.Exceptions
{
    /// <summary>
    /// Eğer kullanıcı SSO ya login olmup, WF servisleri için servis erişim hakkı yoksa bu hatah fırlatılır. 
    /// </summary>
    public class NWFSSOUserAccessDenied : Exception
    {
        /// <summary>
        /// Only the numeric SSO id goes into the message.
        /// </summary>
        public NWFSSOUserAccessDenied(int ssoUserId) : base($"'{ssoUserId}' nolu SSO kullanıcısının servis erişim hakkı yoktur.") { }
    }
}
