using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Persister.Util;
using Dorlevel.Framework.Persister.Util.Extensions;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Sealed and stateless. A lookup is keyed only by the module and program numbers passed in.
    /// </summary>
    public sealed class UserRights : RCFRBridge.IUserRights, RCFRBridge.IRedCode
    {
        #region IUserRights Members

        public RCFRBridge.IProgramSecurity GetProgramSecurity(int NModule, int NProgram)
        {
          throw new NotImplementedException();
        }

        #endregion
    }
}
