/*
 * Builds the envelope the controllers send back as JSON: a message, a success flag and a data
 * payload. The constructor overloads fill in whichever of the three the caller leaves out. Data
 * defaults to an empty object, Success to true, and Message to a label chosen by the success flag.
 * Overloads that take a QuabeRioBusinessException put exception.ToObject() in Data and report
 * failure unless a success flag is passed. ToJson wraps all three in an MVC JsonResult.
 */
using System.Web.Mvc;

namespace QuabeRio.Classes
{
    public class JsonResponse
    {
        #region Defaults

        /// <summary>
        /// Static readonly, so Global.Label runs once when the type is first used, and that text is
        /// reused for every later response.
        /// </summary>
        private static readonly string DefaultFailMessage = Global.Label("Something went wrong");
        private static readonly string DefaultSuccessMessage = Global.Label("Success");

        #endregion

        #region Properties

        private string Message { get; set; }
        private bool Success { get; set; }
        private object Data { get; set; }

        #endregion

        #region Constructors

        public JsonResponse()
        {
            Message = DefaultSuccessMessage;
            Success = true;
            // An empty anonymous object serializes as {} rather than null, so clients can always
            // read Data.
            Data = new { };
        }

        public JsonResponse(string message)
        {
            Message = message;
            Success = true;
            Data = new { };
        }

        public JsonResponse(string message, bool success)
        {
            Message = message;
            Success = success;
            Data = new { };
        }

        public JsonResponse(bool success)
        {
            // Picks the default text from the flag: false gives the failure label, true the
            // success label.
            Message = success ? DefaultSuccessMessage : DefaultFailMessage;
            Success = success;
            Data = new { };
        }

        public JsonResponse(object obj)
        {
            Message = DefaultSuccessMessage;
            Success = true;
            Data = obj;
        }

        public JsonResponse(string message, object obj)
        {
            Message = message;
            Success = true;
            Data = obj;
        }

        public JsonResponse(string message, bool success, object obj)
        {
            Message = message;
            Success = success;
            Data = obj;
        }


        public JsonResponse(string message, QuabeRioBusinessException exception)
        {
            Message = message;
            Success = false;
            // Data carries the exception's own object form, while the message comes from the
            // caller rather than from the exception.
            Data = exception.ToObject();
        }

        public JsonResponse(string message, bool success, QuabeRioBusinessException exception)
        {
            Message = message;
            Success = success;
            Data = exception.ToObject();
        }

        public JsonResponse(bool success, QuabeRioBusinessException exception)
        {
            // Takes the message from the exception itself but lets the caller choose the success
            // flag.
            Message = exception.Message;
            Success = success;
            Data = exception.ToObject();
        }

        public JsonResponse(QuabeRioBusinessException exception)
        {
            Message = exception.Message;
            Success = false;
            Data = exception.ToObject();
        }

        #endregion

        #region Methods

        public JsonResult ToJson()
        {
            // AllowGet is needed because MVC otherwise refuses to return a JsonResult to a GET
            // request.
            return new JsonResult()
            {
                Data = new { Data = Data, Success = Success, Message = Message },
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }

        #endregion

    }
}
