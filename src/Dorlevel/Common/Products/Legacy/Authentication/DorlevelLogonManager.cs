using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Session;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Legacy.Authentication
{
    public class BaseLogonManager
    {
    }

    internal class ERPLogonManager
    {
    }

    internal class HRLogonManager
    {
    }

    public class DorlevelLogonController
    {
        public string Company { get; set; }
        public int Entity { get; set; }
        public int BranchId { get; set; }

        private string UserName { get; set; }

        /// <summary>
        /// The values are stored as given with no checks, so a null company or zero ids pass
        /// through.
        /// </summary>
        public DorlevelLogonController(string company, int entity, int branch)
        {
            Company = company;
            Entity = entity;
            BranchId = branch;
        }
    }
}
