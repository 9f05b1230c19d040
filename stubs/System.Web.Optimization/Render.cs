// Stand-in for System.Web.Optimization (not served here): only the members the project calls.
using System.Collections.Generic;
using System.Text;

namespace System.Web.Optimization
{
    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }

    internal static class Tags
    {
        /// <summary>
        /// One tag per file: a bundle's path stands for its files, any other path for itself.
        /// </summary>
        internal static IHtmlString Render(string format, string[] paths)
        {
            var sb = new StringBuilder();
            foreach (var path in paths)
            {
                var bundle = BundleTable.Bundles.GetBundleFor(path);
                IEnumerable<string> files = bundle != null ? bundle.EnumerateFiles(BundleTable.VirtualPathProvider) : new[] { path };
                foreach (var file in files)
                {
                    sb.AppendFormat(format, HttpUtility.HtmlAttributeEncode(Url(file))).Append("\r\n");
                }
            }
            return new HtmlString(sb.ToString());
        }

        private static string Url(string path)
        {
            if (path.StartsWith("~/") && HttpRuntime.AppDomainAppVirtualPath != null)
                return VirtualPathUtility.ToAbsolute(path);
            return path;
        }
    }
}
