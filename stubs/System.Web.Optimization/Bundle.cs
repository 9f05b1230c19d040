// Stand-in for System.Web.Optimization (not served here): only the members the project calls.
// Bundles are not combined or minified: Scripts/Styles.Render writes one tag per file of the bundle.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> _includes = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public Bundle Include(params string[] virtualPaths)
        {
            _includes.AddRange(virtualPaths);
            return this;
        }

        /// <summary>
        /// The app-relative paths of the bundle's files, in the order they were included; a wildcard
        /// ("*" or "{version}") in a file name is matched against the files of its folder.
        /// </summary>
        public IEnumerable<string> EnumerateFiles(VirtualPathProvider vpp)
        {
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var include in _includes)
            {
                var name = include.Substring(include.LastIndexOf('/') + 1);
                if (vpp == null || (name.IndexOf('*') < 0 && name.IndexOf("{version}", StringComparison.OrdinalIgnoreCase) < 0))
                {
                    if (seen.Add(include)) yield return include;
                    continue;
                }
                var dir = include.Substring(0, include.Length - name.Length);
                if (!vpp.DirectoryExists(dir)) continue;
                var pattern = new Regex("^" + Regex.Escape(name).Replace(@"\*", ".*").Replace(@"\{version}", @"(\d+(\.\d+)*(-[a-z][\w-]*)?)") + "$", RegexOptions.IgnoreCase);
                foreach (var file in vpp.GetDirectory(dir).Files.Cast<VirtualFile>().Select(f => f.Name).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    // Every matching file comes out, sorted by name. The library's bundles also
                    // drop files on their ignore list, such as *.intellisense.js and *-vsdoc.js,
                    // and move known files such as reset.css or jquery ahead of the rest; neither
                    // happens here.
                    if (pattern.IsMatch(file) && seen.Add(dir + file)) yield return dir + file;
                }
            }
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

    public class BundleCollection : IEnumerable<Bundle>
    {
        private readonly Dictionary<string, Bundle> _bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

        public void Add(Bundle bundle)
        {
            lock (_bundles) _bundles[bundle.Path] = bundle;
        }

        public Bundle GetBundleFor(string bundleVirtualPath)
        {
            lock (_bundles) return _bundles.TryGetValue(bundleVirtualPath, out var b) ? b : null;
        }

        public IEnumerator<Bundle> GetEnumerator()
        {
            lock (_bundles) return _bundles.Values.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class BundleTable
    {
        private static VirtualPathProvider _vpp;

        public static BundleCollection Bundles { get; } = new BundleCollection();

        public static VirtualPathProvider VirtualPathProvider
        {
            get { return _vpp ?? HostingEnvironment.VirtualPathProvider; }
            set { _vpp = value; }
        }
    }
}
