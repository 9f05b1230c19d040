/*
 * Base Web API controller that opens one EntitiesB context per controller instance and rewrites
 * error responses. ExecuteAsync runs the normal pipeline and returns responses below 400
 * untouched. It passes the rest to NormalizeHttpErrorsToErrorResponse, which wraps a plain string
 * body or a missing body in an Api2Exception carrying the status code. Api2Exception is therefore
 * the body clients receive for these errors.
 */
using System;
using System.Web;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using QuabeRio.AppData;
using QuabeRio;

namespace QuabeRio
{
    using System;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Http.Filters;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.Results;

    public abstract class DbApiController : ApiController
    {
        /// <summary>
        /// Created in the constructor and disposed in Dispose, so derived controllers must not
        /// dispose it themselves or keep it beyond this controller's lifetime.
        /// </summary>
        protected EntitiesB Db;

        public DbApiController()
        {
            this.Db = new EntitiesB();
        }

        protected override void Dispose(bool disposing)
        {
            Db.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Normalizes all error responses to a JSON model for errors.
        /// Does not normalize 200, 304 etc.
        /// </summary>
        public override async Task<HttpResponseMessage> ExecuteAsync(HttpControllerContext controllerContext, System.Threading.CancellationToken cancellationToken)
        {
            //An "error response" is an HTTP response that contains an HTTP error code 
            //(anything in the 400-599 range) and a content-type of "application/json"

            var response = await base.ExecuteAsync(controllerContext, cancellationToken).ConfigureAwait(true);

            // Any code from 400 upward counts as an error, for example 404 or 500, while 200 and
            // 304 go back as they are.
            if ((int)response.StatusCode < 400)
            {
                return response;
            }

            //Normalize errors returned explicitly or returned as part of unhandled exception.
            response = await NormalizeHttpErrorsToErrorResponse(controllerContext, response).ConfigureAwait(true);

            return response;
        }

        private static async Task<HttpResponseMessage> NormalizeHttpErrorsToErrorResponse(
            HttpControllerContext controllerContext, HttpResponseMessage response)
        {
            // A plain text body is read and the response is rebuilt through content negotiation
            // with the same status code, so the client gets an Api2Exception whose message is the
            // original text.
            if (response.Content is StringContent)
            {
                string responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(true);

                var errByModel = new Api2Exception(responseText, (int)response.StatusCode);


                response = controllerContext.Request.CreateResponse(response.StatusCode, errByModel);
            }

            // This check runs after the string case. Bodies of other types, such as an existing
            // ObjectContent, pass through unchanged.
            if (response.Content == null)
            {
                var errObj = new Api2Exception(
                    "Something went wrong. Please check the HTTP status code (and log) for more information.",
                    (int)response.StatusCode);

                // The JSON formatter is chosen explicitly here, unlike the negotiated response
                // built for string bodies.
                response.Content = new ObjectContent(errObj.GetType(), errObj,
                        controllerContext.Configuration.Formatters.JsonFormatter);
            }

            return response;
        }
    }

    /// <summary>
    /// Error model sent as the response body. StatusCode repeats the HTTP status so that it also
    /// travels inside the serialized body.
    /// </summary>
    public class Api2Exception : QuabeRioBusinessException
    {
        public int StatusCode { get; set; } //500 error etc

        public Api2Exception(string message, int status) : base(message)
        {
            StatusCode = status;
        }
    }
}
