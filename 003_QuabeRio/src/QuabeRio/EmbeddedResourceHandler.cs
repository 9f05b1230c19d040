/*
 * Serves static files compiled into this assembly as manifest resources.
 * EmbeddedResourceRouteHandler creates an EmbeddedResourceHttpHandler for each request. The
 * handler takes the file and extension route values, picks the first resource name ending in
 * .{file}.{extension}, and copies that stream to the response with a content type chosen from the
 * extension. EmbeddedVirtualFile wraps an already open resource stream for virtual path providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Web.Hosting;
using System.IO;

namespace QuabeRio
{
    public class EmbeddedVirtualFile : VirtualFile
    {
        private readonly Stream _stream;

        public EmbeddedVirtualFile(string virtualPath, Stream stream) : base(virtualPath)
        {
            _stream = stream;
        }

        /// <summary>
        /// Every call returns the same stream instance, so a second reader gets it at whatever
        /// position the first left it.
        /// </summary>
        public override Stream Open()
        {
            return _stream;
        }
    }

    public class EmbeddedResourceRouteHandler : IRouteHandler
    {
        IHttpHandler IRouteHandler.GetHttpHandler(RequestContext requestContext)
        {
            return new EmbeddedResourceHttpHandler(requestContext.RouteData);
        }
    }

    public class EmbeddedResourceHttpHandler : IHttpHandler
    {
        private readonly RouteData _routeData;

        public EmbeddedResourceHttpHandler(RouteData routeData)
        {
            _routeData = routeData;
        }

        /// <summary>
        /// Not reusable because each instance holds one request's route data.
        /// </summary>
        public bool IsReusable => false;

        public void ProcessRequest(HttpContext context)
        {
            RouteValueDictionary routeValues = _routeData.Values;

            string fileName = routeValues["file"].ToString();
            string fileExtension = routeValues["extension"].ToString();


            var resources = typeof(EmbeddedVirtualPathProvider).Assembly.GetManifestResourceNames().ToList();
            // For file=kendo.FilterRow and extension=js, any resource ending in
            // .kendo.FilterRow.js matches, and the first in manifest order wins. With no match,
            // pathToResource is null and GetManifestResourceStream throws ArgumentNullException.
            var pathToResource = resources.FirstOrDefault(f => f.EndsWith($".{fileName}.{fileExtension}"));

           
            Stream stream = typeof(EmbeddedVirtualPathProvider).Assembly.GetManifestResourceStream(pathToResource);

            context.Response.Clear();
            // Every extension other than js and gif, including images such as png, is served as
            // text/css.
            context.Response.ContentType = "text/css";
            if (fileExtension == "js") context.Response.ContentType = "text/javascript";
            if (fileExtension == "gif") context.Response.ContentType = "image/gif";
            stream.CopyTo(context.Response.OutputStream);
        }
    }
}
