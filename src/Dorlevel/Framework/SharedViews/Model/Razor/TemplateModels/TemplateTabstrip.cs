using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dorlevel.Framework.Core.Security.Authorization2;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    public class TemplateTabstrip : TemplateModel
    {
        public List<TemplateTab> Items;
        public TabsActivityPriority Priority { get; set; }

        public TemplateTabstrip(HtmlHelper helper, TabsActivityPriority priority=TabsActivityPriority.FromStartToEnd) :
            base(helper, string.Empty)
        {
            Items = new List<TemplateTab>();
            Priority = priority;
        }

        #region AddTab

        /// <summary>
        /// The enum's name becomes the tab name, and its translation becomes the visible text.
        /// </summary>
        public TemplateTab AddTab(Enum label, bool isVisible = true, string requiredAccessRight = null)
        {
            var tab = new TemplateTab(HtmlHelper, this, label.ToString(), NLanguageResource.Translate(label), isVisible) {RequiredAccessRight = requiredAccessRight };
            Items.Add(tab);
            return tab;
        }

        #endregion
        
        #region Render

        public override string TemplateName
        {
            get
            {
                return "Tabstrip";
            }
        }

        public override MvcHtmlString Render()
        {
            // Render mutates Items. Hidden and unauthorized tabs are removed from the list itself
            // before the view receives it.
            Items.RemoveAll(x => x.IsVisible == false);
            Items.RemoveAll(x => x.RequiredAccessRight.Assigned() && !NAuthorizer.Authorize(x.RequiredAccessRight));
            // After filtering, the first tab is set active, or the last one for FromEndToStart.
            // Flags set earlier by SetActiveIf are not cleared. For example, with three remaining
            // tabs and FromEndToStart, index 2 is activated.
            if (Items.Count > 0)
                Items[Priority == TabsActivityPriority.FromEndToStart ? Items.Count - 1 : 0].IsActive = true;
            return HtmlHelper.Editor(string.Empty, "Component/Tabstrip", new { model = this });
        }

        #endregion
    }
}
