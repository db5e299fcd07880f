// Stand-in for System.Web.Optimization (not served by NuGet): bundles of script/style files, the CSS url rewriter and the tags that load a bundle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace System.Web.Optimization
{
    /// <summary>Changes the text of one file of a bundle.</summary>
    public interface IItemTransform
    {
        string Process(string includedVirtualPath, string input);
    }

    /// <summary>Makes the relative url(...) references of a style sheet absolute, from the sheet's own folder.</summary>
    public class CssRewriteUrlTransform : IItemTransform
    {
        private static readonly Regex UrlPattern = new Regex(@"url\(\s*(['""]?)(?<url>[^'""\)]+)\1\s*\)", RegexOptions.IgnoreCase);

        public string Process(string includedVirtualPath, string input)
        {
            if (input == null) return null;
            string path = includedVirtualPath ?? string.Empty;
            if (path.StartsWith("~")) path = path.Substring(1);
            int slash = path.LastIndexOf('/');
            string folder = slash >= 0 ? path.Substring(0, slash + 1) : "/";
            return UrlPattern.Replace(input, m =>
            {
                string url = m.Groups["url"].Value.Trim();
                if (url.StartsWith("/") || url.StartsWith("data:", StringComparison.OrdinalIgnoreCase) || url.Contains("://"))
                    return m.Value;
                return "url(" + Combine(folder, url) + ")";
            });
        }

        private static string Combine(string folder, string relative)
        {
            var parts = new List<string>(folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            string suffix = string.Empty;
            int query = relative.IndexOfAny(new[] { '?', '#' });
            if (query >= 0) { suffix = relative.Substring(query); relative = relative.Substring(0, query); }
            foreach (var part in relative.Split('/'))
            {
                if (part == "." || part.Length == 0) continue;
                if (part == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); continue; }
                parts.Add(part);
            }
            return "/" + string.Join("/", parts) + suffix;
        }
    }

    /// <summary>One file of a bundle with its transforms.</summary>
    public class BundleFile
    {
        public BundleFile(string includedVirtualPath, IList<IItemTransform> transforms)
        {
            IncludedVirtualPath = includedVirtualPath;
            Transforms = transforms ?? new List<IItemTransform>();
        }

        public string IncludedVirtualPath { get; private set; }

        public IList<IItemTransform> Transforms { get; private set; }
    }

    public class Bundle
    {
        private readonly List<BundleFile> files = new List<BundleFile>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public IEnumerable<BundleFile> Files { get { return files; } }

        public virtual Bundle Include(params string[] virtualPaths)
        {
            foreach (var path in virtualPaths) files.Add(new BundleFile(path, null));
            return this;
        }

        public virtual Bundle Include(string virtualPath, params IItemTransform[] transforms)
        {
            files.Add(new BundleFile(virtualPath, transforms));
            return this;
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    /// <summary>File name patterns left out of bundles.</summary>
    public class IgnoreList
    {
        private readonly List<string> patterns = new List<string>();

        public void Clear() { patterns.Clear(); }

        public void Ignore(string pattern) { patterns.Add(pattern); }

        public bool IsIgnored(string virtualPath)
        {
            string name = virtualPath.Substring(virtualPath.LastIndexOf('/') + 1);
            foreach (var pattern in patterns)
            {
                var regex = "^" + Regex.Escape(pattern).Replace(@"\*", ".*") + "$";
                if (Regex.IsMatch(name, regex, RegexOptions.IgnoreCase)) return true;
            }
            return false;
        }
    }

    public class BundleCollection : IEnumerable<Bundle>
    {
        private readonly Dictionary<string, Bundle> bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

        public BundleCollection()
        {
            IgnoreList = new IgnoreList();
            IgnoreList.Ignore("*.intellisense.js");
            IgnoreList.Ignore("*-vsdoc.js");
            IgnoreList.Ignore("*.debug.js");
        }

        public IgnoreList IgnoreList { get; private set; }

        public int Count { get { return bundles.Count; } }

        /// <summary>A bundle added again under the same path replaces the first.</summary>
        public void Add(Bundle bundle)
        {
            bundles[bundle.Path] = bundle;
        }

        public Bundle GetBundleFor(string virtualPath)
        {
            Bundle bundle;
            return bundles.TryGetValue(virtualPath, out bundle) ? bundle : null;
        }

        public IEnumerator<Bundle> GetEnumerator() { return bundles.Values.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class BundleTable
    {
        private static readonly BundleCollection bundles = new BundleCollection();

        static BundleTable()
        {
            EnableOptimizations = true;
        }

        public static BundleCollection Bundles { get { return bundles; } }

        public static bool EnableOptimizations { get; set; }
    }

    /// <summary>Writes the tags that load the files of bundles (one tag per file; a path that names no bundle is written as it is).</summary>
    public abstract class AssetRenderer
    {
        internal static IHtmlString RenderFormat(string tagFormat, string[] paths)
        {
            var sb = new StringBuilder();
            foreach (var path in paths)
            {
                foreach (var url in Urls(path)) sb.AppendLine(string.Format(tagFormat, HttpUtility.HtmlAttributeEncode(url)));
            }
            return new HtmlString(sb.ToString());
        }

        internal static IEnumerable<string> Urls(string path)
        {
            var bundle = BundleTable.Bundles.GetBundleFor(path);
            if (bundle == null) return new[] { ToAbsolute(path) };
            return bundle.Files.Where(f => !BundleTable.Bundles.IgnoreList.IsIgnored(f.IncludedVirtualPath)).Select(f => ToAbsolute(f.IncludedVirtualPath));
        }

        internal static string ToAbsolute(string path)
        {
            if (!path.StartsWith("~")) return path;
            return HttpRuntime.AppDomainAppVirtualPath != null ? VirtualPathUtility.ToAbsolute(path) : path.Substring(1);
        }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return AssetRenderer.RenderFormat("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return AssetRenderer.RenderFormat("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }
}
