// Stand-in for Telerik.Web.Mvc.GridActionAttribute (not served by NuGet): binds the grid's request into GridCommand and answers ajax calls with the GridModel as JSON.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc.Extensions;

namespace Telerik.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class GridActionAttribute : ActionFilterAttribute
    {
        public GridActionAttribute()
        {
            ActionParameterName = "command";
        }

        /// <summary>True: the action pages/sorts/filters itself. False: the returned rows are filtered, sorted and paged here.</summary>
        public bool EnableCustomBinding { get; set; }

        /// <summary>Name of the grid whose request values ("Name-page", "Name-size", ...) are read; empty for unprefixed values.</summary>
        public string GridName { get; set; }

        public string ActionParameterName { get; set; }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var command = ReadCommand(filterContext.HttpContext.Request.Params);
            foreach (var parameter in filterContext.ActionDescriptor.GetParameters())
            {
                if (parameter.ParameterType == typeof(GridCommand))
                {
                    filterContext.ActionParameters[parameter.ParameterName] = command;
                }
            }
        }

        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var viewResult = filterContext.Result as ViewResultBase;
            if (viewResult == null) return;
            var model = viewResult.ViewData.Model as GridModel;
            if (model == null) return;

            if (!EnableCustomBinding && model.Data != null)
            {
                // the filter instance is shared by all requests: the command is read again from this request
                var bound = model.Data.ToGridModel(ReadCommand(filterContext.HttpContext.Request.Params));
                model.Data = bound.Data;
                model.Total = bound.Total;
            }

            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                filterContext.Result = Telerik.Web.Mvc.APISupport.GridJson.ToJsonResult(model);
            }
        }

        private GridCommand ReadCommand(NameValueCollection values)
        {
            string prefix = string.IsNullOrEmpty(GridName) ? string.Empty : GridName + "-";
            int page, size;
            if (!int.TryParse(values[prefix + "page"], out page) || page < 1) page = 1;
            if (!int.TryParse(values[prefix + "size"], out size) || size < 0) size = 0;
            return GridCommand.Parse(page, size, values[prefix + "orderBy"], values[prefix + "groupBy"], values[prefix + "filter"]);
        }
    }
}

namespace Telerik.Web.Mvc.APISupport
{
    /// <summary>The grid's ajax answer: {"data":[rows],"total":count}.</summary>
    internal static class GridJson
    {
        public static JsonResult ToJsonResult(GridModel model)
        {
            return new JsonResult
            {
                Data = new Dictionary<string, object> { { "data", model.Data }, { "total", model.Total } },
                JsonRequestBehavior = JsonRequestBehavior.AllowGet,
                MaxJsonLength = int.MaxValue
            };
        }
    }
}
