using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Lib.Authorization;
using System.Web;
using System.Web.UI;

namespace Dorlevel.HR.Web.Attribute
{
    public class HrActionAuthorizeAttribute : NActionAuthorizeAttribute
    {
        public HrActionAuthorizeAttribute(short ModuleNo, int ProgramNo) : base(ModuleNo, ProgramNo)
        {

        }

        public HrActionAuthorizeAttribute(short ModuleNo, int ProgramNo, OperationType operation) : base(ModuleNo, ProgramNo, operation)
        {
        }

        /// <summary>
        /// Any result other than true from HrAuthorizer.Authorize throws AuthorizationException
        /// with its message instead of returning false. So a denied call never reaches the base
        /// unauthorized handling.
        /// </summary>
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            string errMessage = null;
            var hasErr = HrAuthorizer.Authorize(ModuleNo, ProgramNo, OperationType, out errMessage);

            if (hasErr == false)
                throw new AuthorizationException(errMessage);

            return true;
        }
    }
}
