using System;
using System.Web;
using System.Web.Mvc;
using UIBoilerplate;
using UIBoilerplate.Semantic;
using Dorlevel.Framework.Web.Mvc;
using System.Web.Routing;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Web.UI
{
    [RenderModeActionFilter]
    public class RenderModeController : NHrController
    {
        /// <summary>
        /// Stores the mode in Session under the controller name without its suffix, so each
        /// controller keeps its own mode. The known modes set the ViewBag flags so that exactly one
        /// mode flag is true.
        /// </summary>
        protected virtual void SetRenderMode(Type type, RenderMode mode)
        {
            var controllerName = type.ControllerNameWithoutSuffix();
            Session[controllerName] = mode;

            switch (mode)
            {
                case RenderMode.OnInput:
                    ViewBag.onInputMode = true;
                    ViewBag.onDisplayMode = false;
                    ViewBag.onCustomizationMode = false;
                    ViewBag.allowFormMenu = true;
                    break;

                case RenderMode.OnDisplay:
                    ViewBag.onInputMode = false;
                    ViewBag.onDisplayMode = true;
                    ViewBag.onCustomizationMode = false;
                    ViewBag.allowFormMenu = false;
                    break;

                case RenderMode.OnCustomize:
                    ViewBag.onInputMode = false;
                    ViewBag.onDisplayMode = false;
                    ViewBag.onCustomizationMode = true;
                    ViewBag.allowFormMenu = true;
                    break;
                default:
                    // Modes other than these three are still stored in Session but leave ViewBag
                    // unchanged.
                    return;
            }
        }

        protected virtual RenderMode GetRenderMode(Type type)
        {
            var controllerName = type.ControllerNameWithoutSuffix();
            // Unboxing throws if SetRenderMode was never called for this controller in the current
            // session.
            return (RenderMode)Session[controllerName];
        }
    }
}
