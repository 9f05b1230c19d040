// Stand-in for T4MVC's runtime library T4MVCExtensions (not served here): only the members the project calls.

namespace T4MVCExtensions
{
    /// <summary>Paths of the static assets that T4MVC lists in Links.</summary>
    public static class T4MVCHelpers
    {
        /// <summary>
        /// The path an asset link takes. Links.Bundles hands its paths to bundles, which want them
        /// application-relative ("~/Content/x.css"), so the path is kept as the generator wrote it.
        /// </summary>
        public static string ProcessAssetPath(string virtualPath)
        {
            return virtualPath;
        }
    }
}
