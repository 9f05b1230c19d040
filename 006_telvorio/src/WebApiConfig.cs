/*
 * Sets up Web API with attribute routes and exactly two formatters: XML through XmlSerializer, and
 * JSON with camelCase property names. It also registers a default API2 route and adds FullLogger
 * as a message handler.
 */
using System.Net.Http.Formatting;
using System.Web.Http;
using telvorio.Classes.API;
using Newtonsoft.Json.Serialization;

namespace telvorio
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {

            config.MapHttpAttributeRoutes();

            config.Formatters.Clear();

            config.Formatters.Add(new XmlMediaTypeFormatter());
            config.Formatters.XmlFormatter.UseXmlSerializer = true;

            config.Formatters.Add(new JsonMediaTypeFormatter());
            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            config.Formatters.JsonFormatter.UseDataContractJsonSerializer = false;

            // With excludeMatchOnTypeOnly true, a request whose Accept header matches neither
            // formatter gets 406 Not Acceptable instead of falling back to a formatter that can
            // write the type.
            config.Services.Replace(typeof(IContentNegotiator), new DefaultContentNegotiator(/*excludeMatchOnTypeOnly:*/ true));

            // With these defaults, a request to API2/{controller} alone goes to that controller's
            // Info action with id "Version".
            config.Routes.MapHttpRoute(
            name: "DefaultApi2",
            routeTemplate: "API2/{controller}/{action}/{id}",
            defaults: new { action = "Info", id = "Version", format = RouteParameter.Optional }
            );

            config.MessageHandlers.Add(new FullLogger());
        }
    }
}
