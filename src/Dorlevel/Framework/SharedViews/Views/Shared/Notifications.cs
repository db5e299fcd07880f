using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.WebPages;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    [GeneratedCode("RazorGenerator", "2.0.0.0")]
    [PageVirtualPath("~/Views/Shared/Notifications.cshtml")]
    public class Notifications : WebViewPage<object>
    {
        public Notifications()
        {
        }

        public override void Execute()
        {
            var _list = (IList<ControllerNotification>)ViewBag.ControllerNotifications;
            if (_list != null && _list.Count > 0)
            {
                WriteLiteral(@"    <script type=""text/javascript"">
        $(function(){
            var _notifications = ");
                Write(Html.Raw(new JavaScriptSerializer().Serialize(_list)));
                WriteLiteral(@";
            for(i=0;i<_notifications.length;i++)
                showNotification(_notifications[i].Message, _notifications[i].TypeDescription);
        });
    </script>
");
            }

            WriteLiteral(@"
<div style=""display:none"" id=""last5Operations"">
");
            if (LogonDetailBase.Current().Assigned())
            {
                var _cacheKey = string.Format("{0}_{1}_last5Operations", LogonDetailBase.Current().DbName, LogonDetailBase.Current().UserId);
                var _last5Operations = (IList<string>)NCache.Current.Get(_cacheKey) ?? new List<string>();
                if (_last5Operations.Count == 0)
                {
                    WriteLiteral("Henüz işlem yapılmadı.<br/><br/>");
                }
                else
                {
                    foreach (var _oper in _last5Operations)
                    {
                        Write(_oper);
                        WriteLiteral("<br/><br/>");
                    }
                }
            }
            WriteLiteral("\r\n</div>");
        }
    }
}
