using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    public abstract class NWebViewPage : WebViewPage
    {
        #region "Properties"

        /// <summary>
        /// Returns the same object as Html; the generic page below returns the model-typed helper.
        /// </summary>
        public new HtmlHelper NHtml
        {
            get { return Html; }
        }
        #endregion
    }


    public abstract class NWebViewPage<TModel> : WebViewPage<TModel>
    {

        #region "Properties"

        public new HtmlHelper<TModel> NHtml
        {
            get { return this.Html; }
        }
        #endregion

    }
}
