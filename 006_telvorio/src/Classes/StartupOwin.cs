/*
 * Configures the OWIN pipeline: maps SignalR hubs and serves a Swagger UI with an OpenAPI 3
 * document generated for StockController, using camel-case property names. Actions are documented
 * when they carry SwaggerShow, or when they lack SwaggerHide and their controller carries
 * SwaggerShow, so SwaggerShow on an action wins over SwaggerHide. An API key security scheme is
 * defined and applied to the operations.
 */
using telvorio.Controllers.API2;
using Microsoft.AspNet.SignalR;
using NSwag;
using NSwag.AspNet.Owin;
using NSwag.Generation.Processors;
using NSwag.Generation.Processors.Security;
using Owin;
using System.Linq;
using QuabeRio;

namespace telvorio.Classes
{
    public class StartupOwin
    {
        public void Configuration(IAppBuilder app)
        {
            app.MapSignalR();
            app.UseSwaggerUi3(new[] { typeof(StockController) }, settings =>
            {
                settings.Path = "/api/doc";
                settings.DocumentPath = "/api/doc/swagger.json";
                settings.GeneratorSettings.DefaultUrlTemplate = "API2/{controller}/{action}/{id}";
                settings.GeneratorSettings.SchemaType = NJsonSchema.SchemaType.OpenApi3;
                settings.GeneratorSettings.DefaultPropertyNameHandling = NJsonSchema.Generation.PropertyNameHandling.CamelCase;

                // Add custom logic to show/hide controllers and operations (optional)
                settings.GeneratorSettings.AddOperationFilter(method =>
                    method.MethodInfo.GetCustomAttributes(typeof(SwaggerShowAttribute), false).Any() ||
                   (!method.MethodInfo.GetCustomAttributes(typeof(SwaggerHideAttribute), false).Any() &&
                     method.MethodInfo.DeclaringType.GetCustomAttributes(typeof(SwaggerShowAttribute), false).Any()));

                // Defines the "ApiKey" scheme, naming the X-API-KEY request header, which the
                // operation processor below attaches to each operation.
                settings.GeneratorSettings.DocumentProcessors.Add(new SecurityDefinitionAppender("ApiKey", new OpenApiSecurityScheme
                {
                    Type = OpenApiSecuritySchemeType.Basic,
                    Name = "X-API-KEY",
                    In = OpenApiSecurityApiKeyLocation.Header
                }));

                settings.GeneratorSettings.OperationProcessors.Add(new OperationSecurityScopeProcessor("ApiKey"));

                // Turns off syntax highlighting in the UI.
                settings.AdditionalSettings.Add("syntaxHighlight", false);
            });
        }
    }
}
