// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Framework.Web.Antixsrf
{
}

namespace Dorlevel.Framework.Web.Attribute
{
}

namespace Dorlevel.Framework.Web.Attributes
{
}

namespace Dorlevel.Framework.Web.Attributes.Action
{
}

namespace Dorlevel.Framework.Web.Auth
{
}

namespace Dorlevel.Framework.Web.Authorization
{
}

namespace Dorlevel.Framework.Web.Behaviors
{
}

namespace Dorlevel.Framework.Web.Cach.Template
{
}


namespace Dorlevel.Framework.Web.Common
{
}

namespace Dorlevel.Framework.Web.ConfigurationHandler
{
}

namespace Dorlevel.Framework.Web.Constants
{
}

namespace Dorlevel.Framework.Web.Control
{
}


namespace Dorlevel.Framework.Web.Culture
{
}

namespace Dorlevel.Framework.Web.DTO.Attributes
{
}

namespace Dorlevel.Framework.Web.Data
{
}

namespace Dorlevel.Framework.Web.DataAnnotations
{
}

namespace Dorlevel.Framework.Web.DependencyResolution
{
}

namespace Dorlevel.Framework.Web.Enterprise.Mvc.Log
{
}

namespace Dorlevel.Framework.Web.Entities.Grid
{
}

namespace Dorlevel.Framework.Web.EntityDefinitions
{
}

namespace Dorlevel.Framework.Web.ExceptionManagement
{
}

namespace Dorlevel.Framework.Web.Ext.Utils
{
}

namespace Dorlevel.Framework.Web.Extensions
{
}

namespace Dorlevel.Framework.Web.Filters
{
}

namespace Dorlevel.Framework.Web.Grid
{
}

namespace Dorlevel.Framework.Web.Helper
{
}

namespace Dorlevel.Framework.Web.Helpers
{
}

namespace Dorlevel.Framework.Web.Helpers.Filter
{
}

namespace Dorlevel.Framework.Web.Herculis
{
}

namespace Dorlevel.Framework.Web.Html.Resource
{
}

namespace Dorlevel.Framework.Web.IO
{
}

namespace Dorlevel.Framework.Web.JsonConverters
{
}

namespace Dorlevel.Framework.Web.Layout
{
}

namespace Dorlevel.Framework.Web.Layout.Util
{
}

namespace Dorlevel.Framework.Web.LocaleService
{
}

namespace Dorlevel.Framework.Web.Localization
{
}

namespace Dorlevel.Framework.Web.Logging
{
}

namespace Dorlevel.Framework.Web.Logging.Factory
{
}

namespace Dorlevel.Framework.Web.MLangSupport
{
}

namespace Dorlevel.Framework.Web.Mail
{
}

namespace Dorlevel.Framework.Web.Map
{
}

namespace Dorlevel.Framework.Web.Menu
{
}

namespace Dorlevel.Framework.Web.Model
{
}

namespace Dorlevel.Framework.Web.Model.CrudModel
{
}

namespace Dorlevel.Framework.Web.Models
{
}

namespace Dorlevel.Framework.Web.Modularity
{
}

namespace Dorlevel.Framework.Web.Mvc.Action
{
}

namespace Dorlevel.Framework.Web.Mvc.ActionFilters
{
}

namespace Dorlevel.Framework.Web.Mvc.Attributes
{
}

namespace Dorlevel.Framework.Web.Mvc.Attype
{
}

namespace Dorlevel.Framework.Web.Mvc.Components
{
}

namespace Dorlevel.Framework.Web.Mvc.Controls
{
}

namespace Dorlevel.Framework.Web.Mvc.Controls.Editors
{
}

namespace Dorlevel.Framework.Web.Mvc.Controls.Extensions
{
}

namespace Dorlevel.Framework.Web.Mvc.Data.DataManager.Utils
{
}

namespace Dorlevel.Framework.Web.Mvc.Extensions
{
}

namespace Dorlevel.Framework.Web.Mvc.Grid
{
}

namespace Dorlevel.Framework.Web.Mvc.GridUtils
{
}

namespace Dorlevel.Framework.Web.Mvc.Helpers
{
}

namespace Dorlevel.Framework.Web.Mvc.Helpers.Exporting
{
}

namespace Dorlevel.Framework.Web.Mvc.HtmlHelpers
{
}

namespace Dorlevel.Framework.Web.Mvc.Infrastructure
{
}

namespace Dorlevel.Framework.Web.Mvc.Infrastructure.Contracts
{
}

namespace Dorlevel.Framework.Web.Mvc.LookUp
{
}

namespace Dorlevel.Framework.Web.Mvc.ModelBinders
{
}

namespace Dorlevel.Framework.Web.Mvc.Razor
{
}

namespace Dorlevel.Framework.Web.Mvc.Razor.Script
{
}

namespace Dorlevel.Framework.Web.Mvc.Resource
{
}

namespace Dorlevel.Framework.Web.Mvc.Result
{
}

namespace Dorlevel.Framework.Web.Mvc.Routing
{
}

namespace Dorlevel.Framework.Web.Mvc.SmartForm
{
}

namespace Dorlevel.Framework.Web.Mvc.SmartGrid
{
}

namespace Dorlevel.Framework.Web.Mvc.UI.Telerik
{
}

namespace Dorlevel.Framework.Web.Mvc.UserExtensions
{
}

namespace Dorlevel.Framework.Web.Mvc.ViewExtensions
{
}

namespace Dorlevel.Framework.Web.Mvc.ViewModel
{
}

namespace Dorlevel.Framework.Web.Mvc.VueJS
{
}

namespace Dorlevel.Framework.Web.Notification
{
}

namespace Dorlevel.Framework.Web.PageTitle
{
}

namespace Dorlevel.Framework.Web.Res
{
}

namespace Dorlevel.Framework.Web.Resource
{
}

namespace Dorlevel.Framework.Web.Script
{
}

namespace Dorlevel.Framework.Web.Scripts
{
}

namespace Dorlevel.Framework.Web.Security.Account
{
}

namespace Dorlevel.Framework.Web.Security.Attributes
{
}

namespace Dorlevel.Framework.Web.Security.Authorization.Filters
{
}

namespace Dorlevel.Framework.Web.Security.Authorization.Helpers
{
}

namespace Dorlevel.Framework.Web.Security.Controller
{
}

namespace Dorlevel.Framework.Web.Security.Model.Authorization
{
}

namespace Dorlevel.Framework.Web.Security.Profile
{
}

namespace Dorlevel.Framework.Web.Security.SSO
{
}

namespace Dorlevel.Framework.Web.Security.Session
{
}

namespace Dorlevel.Framework.Web.Service
{
}

namespace Dorlevel.Framework.Web.Service.Helpers
{
}

namespace Dorlevel.Framework.Web.Site
{
}

namespace Dorlevel.Framework.Web.Transaction
{
}

namespace Dorlevel.Framework.Web.TransactionState
{
}

namespace Dorlevel.Framework.Web.UCommon
{
}

namespace Dorlevel.Framework.Web.UI.Editors
{
}

namespace Dorlevel.Framework.Web.UI.Mvc.Helpers
{
}

namespace Dorlevel.Framework.Web.UI.Splitter
{
}


namespace Dorlevel.Framework.Web.UI.WebControls
{
}

namespace Dorlevel.Framework.Web.Util
{
}

namespace Dorlevel.Framework.Web.Utility
{
}

namespace Dorlevel.Framework.Web.Utils
{
}

namespace Dorlevel.Framework.Web.Utils.Extensions
{
}

namespace Dorlevel.Framework.Web.Utils.File
{
}

namespace Dorlevel.Framework.Web.Utils.Utility
{
}

namespace Dorlevel.Framework.Web.ViewData
{
}

namespace Dorlevel.Framework.Web.ViewModel
{
}

namespace Dorlevel.Framework.Web.ViewModelManagement
{
}

namespace Dorlevel.Framework.Web.Views
{
}

namespace Dorlevel.Framework.Web.Warnings
{
}

namespace Dorlevel.Framework.Web.Widgets
{
}

namespace Dorlevel.Framework.Web.Widgets.Telerik
{
}

namespace Dorlevel.Framework.Web._Attributes
{
}

namespace Dorlevel.Framework.HrWebsite.Entity.Enums
{
}

namespace Dorlevel.Framework.HrWebsite.Hr.Entity.Absentee
{
}

namespace Dorlevel.Framework.HrWebsite.Hr.Entity.Common
{
}

namespace Dorlevel.Framework.HrWebsite.Web.Core.AttachedFile
{
}

namespace Dorlevel.Framework.WebBase.Constants
{
}

namespace Dorlevel.Framework.Core.Resources
{
}
