using System.Web.Optimization;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Web
{
    /// <summary>
    /// Registers the style bundles for whichever theme flag is set. IsDorlevel is checked first, so
    /// it wins if both flags are true. If neither is set, no bundles are registered, and pages
    /// asking for these bundle paths get nothing.
    /// </summary>
    public class BundleConfig
    {
        // For more information on Bundling, visit http://go.microsoft.com/fwlink/?LinkId=254725
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Every bundle name and file path is app-relative. This lets the site run under a
            // virtual directory.
            string baseUrl = "~/";
            // Both branches register the same five bundle paths: base, logon, recruit, b2e and
            // calendar. Views therefore reference one name whatever the theme. If a bundle is
            // added to one branch, the other branch needs the matching entry.
            if(HRWebConfiguration.IsDorlevel)
            {
                // Files are joined in the order listed, and later sheets override earlier rules.
                // reset.css comes first so every other sheet builds on it. The theme's telerik
                // sheets come last so they win over the grid and jQuery UI styles. Every file goes
                // through the wrapper, because the bundle URL differs from each file's folder and
                // relative url() references would otherwise break.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/base").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/NetIKS/style.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/NetIKS/style.calendar.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                           .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                // Same as base, but style.login.css is added after form.css and the calendar sheet
                // is left out.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/logon").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/NetIKS/style.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/NetIKS/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                // Uses style.recruit.css in place of style.css, so rules from the main theme sheet
                // are not present on these pages.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/recruit").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/style.recruit.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                // style.b2e.css sits directly after style.css so that it can override the main
                // theme rules.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/b2e").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/style.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/style.b2e.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/NetIKS/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                // Holds only the calendar sheet, for pages that do not load base, which already
                // includes it.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/calendar").Include(baseUrl + "Content/hrtheme/NetIKS/style.calendar.css", new CssRewriteUrlTransformWrapper()));
            }
            else if (HRWebConfiguration.IsLogo)
            {
                // Mirrors the branch above file for file, with the theme folder switched. Keep the
                // order in step with it.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/base")  .Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.calendar.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/logon").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/recruit").Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/TigerHR/style.recruit.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/TigerHR/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                              .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/b2e")  .Include(baseUrl + "Content/hrtheme/reset.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.b2e.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/form.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/style.login.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/gritter/jquery.gritter.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/jquery-ui-1.8.7.custom.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/grid.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.common.css", new CssRewriteUrlTransformWrapper())
                                                                            .Include(baseUrl + "Content/hrtheme/TigerHR/telerik.dorlevel.css", new CssRewriteUrlTransformWrapper()));

                // As above, this bundle holds only the calendar sheet for pages without base.
                bundles.Add(new StyleBundle(baseUrl + "Content/hrtheme/calendar").Include(baseUrl + "Content/hrtheme/TigerHR/style.calendar.css", new CssRewriteUrlTransformWrapper()));
            }
        }
    }

    /// <summary>
    /// Item transform that resolves each file's app-relative path before CssRewriteUrlTransform
    /// runs. This way rewritten url() references carry the application's virtual path.
    /// </summary>
    public class CssRewriteUrlTransformWrapper : IItemTransform
    {
        public string Process(string includedVirtualPath, string input)
        {
            // Example: with the app at "/hr", "~/Content/hrtheme/grid.css" becomes
            // "/hr/Content/hrtheme/grid.css". The transform then receives
            // "~/hr/Content/hrtheme/grid.css". The "~" prefix is kept because the transform
            // expects an app-relative path.
            return new CssRewriteUrlTransform().Process("~" + System.Web.VirtualPathUtility.ToAbsolute(includedVirtualPath), input);
        }
    }
}
