using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Dorlevel.Services.NtfService.Comet.Notification
{
    public partial class ClientERP : System.Web.UI.Page
    {
        /// <summary>
        /// The page framework fills each field with the server control whose ID matches its name,
        /// so names must stay in step.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button btnSubscribe;
        protected global::System.Web.UI.WebControls.TextBox tbSubscribe;
        protected global::System.Web.UI.WebControls.Button btnUnsubscribe;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
