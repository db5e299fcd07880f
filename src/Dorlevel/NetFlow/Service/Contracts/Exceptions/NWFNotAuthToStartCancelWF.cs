using System;

using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Persister;
using Dorlevel.NetFlow.Service.Contracts.Extensions;

namespace Dorlevel.NetFlow.Service.Contracts.Exceptions
{
    public class NWFNotAuthToStartCancelWF : Exception
    {
        /// <summary>
        /// The same exception covers both starting and cancelling. The message shows the id and the
        /// GetSsoUserDesc text, resolved when the exception is built.
        /// </summary>
        public NWFNotAuthToStartCancelWF(int ssoUserID, string wfKey) : base(
            $"({ssoUserID}) nolu '{ssoUserID.GetSsoUserDesc()}' isimli kullanıcı, '{wfKey}' akışını başlatmak/iptal etmek için yetkili değil.") { }
    }
}
