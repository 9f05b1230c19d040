/*
 * Maps app-relative virtual paths under a prefix to manifest resources of this assembly and hands
 * every other request to the previous provider. ResourceName is the shared lookup: FileExists,
 * GetFile and GetCacheDependency call it first and forward only when it returns null. Directory
 * queries are always forwarded, so embedded files exist only as single files and never as
 * directories that can be listed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;

namespace QuabeRio
{
    /// <summary>
    /// Serves the files under the given prefix (e.g. "~/QuabeRio/") from this assembly's embedded
    /// resources, so that bundles can include them; every other path goes to the previous provider.
    /// </summary>
    public class EmbeddedVirtualPathProvider : VirtualPathProvider
    {
        /// <summary>
        /// May be null; each forwarding member checks it and then answers false or null.
        /// </summary>
        private readonly VirtualPathProvider _previous;
        /// <summary>
        /// Compared case-insensitively with the app-relative form of each path, so it has to be
        /// given in the "~/" form.
        /// </summary>
        private readonly string _prefix;

        public EmbeddedVirtualPathProvider(VirtualPathProvider previous, string prefix)
        {
            _previous = previous;
            _prefix = prefix;
        }

        /// <summary>
        /// Example: with prefix "~/QuabeRio/", "/QuabeRio/Scripts/grid.js" in an application at the
        /// site root becomes "~/QuabeRio/Scripts/grid.js", then the suffix ".Scripts.grid.js",
        /// which matches a resource such as "QuabeRio.Scripts.grid.js". Returns null outside the
        /// prefix or when no resource ends that way. If several resources end the same way, the
        /// first one listed wins. The resource list is read again on every call.
        /// </summary>
        private string ResourceName(string virtualPath)
        {
            // Turns absolute paths into "~/" form, so the prefix test does not depend on where the
            // application is rooted.
            var path = VirtualPathUtility.ToAppRelative(virtualPath);
            if (!path.StartsWith(_prefix, StringComparison.OrdinalIgnoreCase)) return null;
            var suffix = "." + path.Substring(_prefix.Length).Replace('/', '.');
            return typeof(EmbeddedVirtualPathProvider).Assembly.GetManifestResourceNames()
                .FirstOrDefault(r => r.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));
        }

        public override bool FileExists(string virtualPath)
        {
            return ResourceName(virtualPath) != null || (_previous != null && _previous.FileExists(virtualPath));
        }

        public override VirtualFile GetFile(string virtualPath)
        {
            var resource = ResourceName(virtualPath);
            // A new resource stream is opened on each call and handed to the returned file.
            if (resource != null)
                return new EmbeddedVirtualFile(virtualPath, typeof(EmbeddedVirtualPathProvider).Assembly.GetManifestResourceStream(resource));
            return _previous?.GetFile(virtualPath);
        }

        public override bool DirectoryExists(string virtualDir)
        {
            return _previous != null && _previous.DirectoryExists(virtualDir);
        }

        public override VirtualDirectory GetDirectory(string virtualDir)
        {
            return _previous?.GetDirectory(virtualDir);
        }

        public override CacheDependency GetCacheDependency(string virtualPath, IEnumerable virtualPathDependencies, DateTime utcStart)
        {
            // An embedded resource has no file on disk to watch, so no dependency is returned for
            // it.
            if (ResourceName(virtualPath) != null) return null;
            return _previous?.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
        }
    }
}
