using System.Web;
using System.Web.Optimization;

namespace UIBoilerplate.Semantic
{ 
    /// <summary>
    /// Passes CssRewriteUrlTransform a path that includes the application's virtual directory. With
    /// the app at /hr, ~/semantic/css/library/semantic.css becomes
    /// ~/hr/semantic/css/library/semantic.css, so rewritten url() references keep the directory.
    /// </summary>
    internal class CssRewriteUrlTransformWrapper : IItemTransform
    {
        public string Process(string includedVirtualPath, string input)
        {
            return new CssRewriteUrlTransform().Process("~" + VirtualPathUtility.ToAbsolute(includedVirtualPath), input);
        }
    }

    public class HRSemanticUIBundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Clears the default ignore list, which would drop the .min.js files below
            // (jQuery-2.2.0.min.js, sweetalert.min.js) while optimizations are off.
            bundles.IgnoreList.Clear();

           
            // Both branches register the same virtual path, so views reference
            // ~/semantic/css/bundle either way. When IsDorlevel is set, the themed swal stylesheet
            // is used and an extra theme stylesheet follows semantic.css.
            if (Dorlevel.HR.Web.Configuration.HRWebConfiguration.IsDorlevel)
            {
                bundles.Add(new StyleBundle("~/semantic/css/bundle")
                .Include("~/semantic/css/library/toastr.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/swal.netsistheme.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/semantic.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/semantic.netsistheme.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/xeditable/xeditable.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/example.css", new CssRewriteUrlTransformWrapper())
                .Include("~/semantic/css/library/calendar.css", new CssRewriteUrlTransformWrapper())
                
                .Include("~/semantic/css/library/datatables/datatables.semanticui.css", new CssRewriteUrlTransformWrapper()));


            }
            else
            {
                bundles.Add(new StyleBundle("~/semantic/css/bundle")
               .Include("~/semantic/css/library/toastr.css", new CssRewriteUrlTransformWrapper())
               .Include("~/semantic/css/library/swal.css", new CssRewriteUrlTransformWrapper())
               .Include("~/semantic/css/library/semantic.css", new CssRewriteUrlTransformWrapper())
               .Include("~/semantic/css/library/xeditable/xeditable.css", new CssRewriteUrlTransformWrapper())
               .Include("~/semantic/css/library/example.css", new CssRewriteUrlTransformWrapper())
             .Include("~/semantic/css/library/calendar.css", new CssRewriteUrlTransformWrapper())
               .Include("~/semantic/css/library/datatables/datatables.semanticui.css", new CssRewriteUrlTransformWrapper()));

            
            }

            //Global JS Files
            bundles.Add(
            new ScriptBundle("~/semantic/js/bundle")
                .Include("~/semantic/js/library/jQuery-2.2.0.min.js")
                .Include("~/semantic/js/jQueryConflict.js")
                .Include("~/semantic/js/library/semantic.js")
                .Include("~/semantic/js/library/calendar.js")
                .Include("~/semantic/js/library/sweetalert.min.js")
                .Include("~/semantic/js/library/toastr.js")
                .Include("~/semantic/js/library/xeditable.js")
                );

            //Datatables add
            bundles.Add(new ScriptBundle("~/semantic/js/datatables/bundle")
                .Include("~/semantic/js/datatables/jquery.dataTables.js")
                .Include("~/semantic/js/datatables/dataTables.semanticui.js")
                .Include("~/semantic/js/datatables/moment.js")
                .Include("~/semantic/js/datatables/plugins.dataTables.js")
                );

            //Specific Components
            bundles.Add(
              new ScriptBundle("~/semantic/api/bundle")
                .Include("~/semantic/api/hrApi.notify.js")
                .Include("~/semantic/api/jquery.hr.criteriaApi.js")
                .Include("~/semantic/api/main.js")
                );

            // With optimizations off, each bundle renders one tag per file in include order.
            // jQuery and jQueryConflict.js therefore load before semantic.js and the plugins.
            BundleTable.EnableOptimizations = false;
        }

    }
}
