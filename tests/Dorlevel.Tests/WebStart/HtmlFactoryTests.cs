using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    [Collection("UILanguage")]
    public class HtmlFactoryTests
    {
        private class ViewDataContainer : IViewDataContainer
        {
            public ViewDataDictionary ViewData { get; set; } = new ViewDataDictionary();
        }

        // The Save button of the edit views (Html.Dorlevel().SaveButton(url)): its label is the current language's "Kaydet",
        // and a click posts the view's form by ajax through the submit function of that language.
        [Fact]
        public void SaveButton_posts_the_form_to_its_url_with_the_current_languages_label_and_submit_function()
        {
            var html = new HtmlHelper<object>(new ViewContext(), new ViewDataContainer());

            NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.English);
            string english = html.Dorlevel().SaveButton("/Common/Bank/Save").ToString();
            Assert.Contains("submitDorlevelButtonEng(this,\"/Common/Bank/Save\",null,null,\"\");return false;", english);
            Assert.Contains(LangCommon.Kaydet.Translate(LanguageTypeEnum.English), english);

            NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.Turkish);
            string turkish = html.Dorlevel().SaveButton("/Common/Bank/Save", onAjaxSuccess: "GridRefresh();").ToString();
            Assert.Contains("submitDorlevelButton(this,\"/Common/Bank/Save\",function(){ GridRefresh(); },null,\"\");return false;", turkish);
            Assert.Contains("saveBtn", turkish);
        }
    }
}
