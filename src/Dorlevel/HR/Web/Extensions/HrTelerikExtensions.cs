using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Configuration;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Lib.Authorization;

namespace Dorlevel.HR.Web.Extensions
{
    public static class HrTelerikExtensions
    {
        /// <summary>
        /// Adds a menu item. It stays unchanged only when HrAuthorizer.Authorize returns true.
        /// Otherwise it is disabled if visible is true, or hidden if visible is false.
        /// </summary>
        public static MenuItemBuilder HrAdd(this MenuItemFactory factory, short moduleNo,
            int programNo, OperationType operation = (OperationType)0x1111,
            bool visible = true)
        {

            var result = factory.Add();
            // The operation defaults to (OperationType)0x1111 when the caller passes none.
            var hasErr = HrAuthorizer.Authorize(moduleNo, programNo, operation, out string msg);

            if (!hasErr)
            {
                var auth = visible ? MenuAuthorization.WithVisibilityCheck : MenuAuthorization.WithOutVisibilityCheck;

                if (auth == MenuAuthorization.WithOutVisibilityCheck)
                {
                    return result.Visible(false);
                }
                if (auth == MenuAuthorization.WithVisibilityCheck)
                {
                    return result.Enabled(false);
                }
            }
            return result;
        }
    }
}
