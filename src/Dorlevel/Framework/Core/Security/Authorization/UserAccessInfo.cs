using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Security.Authorization
{
    public class UserAccessInfo
    {
        public int UserId { get; set; }
        /// <summary>
        /// ProgRights is keyed by string, unlike ModuleRights; both stay null until assigned.
        /// </summary>
        public Dictionary<int, UserRight> ModuleRights { set; get; }
        public Dictionary<string, UserRight> ProgRights { set; get; }
    }

    public sealed class UserRight
    {
        public int ModuleNo { get; set; }
        public int ProgramNo { get; set; }
        public OperationType Operation { get; set; }
        public string UserOrGroup { get; set; }
    }
}
