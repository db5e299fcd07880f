using System.Web;
using Dorlevel.Framework.Core.Configuration;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Persister.Hibernate;
using Dorlevel.Framework.Core.Utility;
using System.Security.Cryptography;
using Dorlevel.Framework.SharedViews.Filters;
using Dorlevel.HR.Main.Views.Shared;
using Dorlevel.Framework.SharedViews.Configuration;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.SharedViews.Model;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.Core.Security.Providers;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews.Controllers;
using Dorlevel.HR.BusinessDynamic.Modules;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.BusinessDynamic.Modules.LogonModulesAssembly;
using Dorlevel.HR.BusinessDynamic.Modules.LogonModulesAssembly.Login.Logon;
using Dorlevel.HR.Lib.Licence;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.Exceptions;
using System.Net.Mail;
using System.Web.Configuration;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Main.Models
{
    /// <summary>
    /// Only UserName has validation attributes. The other two members carry the result back to the
    /// view.
    /// </summary>
    public class ResetPasswordModel : IModel
    {
        /// <summary>
        /// This uses the same 50-character limit as LogonModel.UserName.
        /// </summary>
        [NRequired()]
        [NStringLength(50)]
        [HRDisplayName(LangHRCommon.USERNAME)]
        public string UserName { get; set; }
        /// <summary>
        /// ErrorMessage is not required, so ShowErrorMsg can be true while ErrorMessage is still
        /// null.
        /// </summary>
        public bool ShowErrorMsg { get; set; }
        public string ErrorMessage { get; set; }
    }
}
