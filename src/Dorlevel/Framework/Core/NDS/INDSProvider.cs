using Dorlevel.Framework.Core.Security.Account;

namespace Dorlevel.Framework.Core.NDS
{
    public interface INDSProvider
    {
        /// <summary>
        /// Both members identify their target by logon detail, module ID and program ID.
        /// </summary>
        NDSData GetData(LogonDetailBase logonDetail, int moduleID, int programID);
        void Remove(LogonDetailBase logonDetail, int moduleID, int programID);
    }
}
