using System;
using System.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    public class TemplateTab : DisplayTemplateModel
    {
        public bool IsActive { get; set; }
        public string LoadUrl { get; set; }
        public bool LoadOnce { get; set; }
        public Func<dynamic, dynamic> Content { get; set; }
        public TemplateTabstrip Tabstrip { get; set; }
        
        public TemplateTab(HtmlHelper helper, TemplateTabstrip tabstrip, string name, string text, bool isVisible = true) :
            base(helper, name, text, isVisible)
        {
            Tabstrip = tabstrip;
        }

        /// <summary>
        /// SetContent and SetLoadUrl return the owning tabstrip, which ends this tab's chain so the
        /// next AddTab can follow. SetActiveIf returns the tab, so it must come before them.
        /// </summary>
        public TemplateTabstrip SetContent(Func<dynamic, dynamic> value)
        {
            Content = value;
            return Tabstrip;
        }

        /// <summary>
        /// By default, loadOnce is true.
        /// </summary>
        public TemplateTabstrip SetLoadUrl(string loadUrl, bool loadOnce=true)
        {
            LoadUrl = loadUrl;
            LoadOnce = loadOnce;
            return Tabstrip;
        }

        public TemplateTab SetActiveIf(bool condition)
        {
            IsActive = condition;
            return this;
        }
    }
}
