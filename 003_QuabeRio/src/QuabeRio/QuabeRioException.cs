/*
 * Exception types for the library: a plain one with a message and an optional inner exception, and
 * a business exception that also holds an ExceptionLevel. The business exception can turn itself
 * into an anonymous object or indented JSON. Its level is Fatal unless a constructor is given one.
 */
using System;

namespace QuabeRio
{
    public class QuabeRioException : Exception
    {
        public QuabeRioException(string msg) : base(msg) { }

        public QuabeRioException(string msg, Exception innerException) : base(msg, innerException) { }
    }

    /// <summary>
    /// This can be subclassed by a website's business exception class to create custom business exceptions
    /// </summary>
    public class QuabeRioBusinessException : QuabeRioException
    {
        /// <summary>
        /// Private, so callers see the level only through ToObject and Serialize.
        /// </summary>
        private ExceptionLevel Level { get; }

        public QuabeRioBusinessException(string msg) : base(msg)
        {
            Level = ExceptionLevel.Fatal;
        }

        public QuabeRioBusinessException(string msg, Exception innerException) : base(msg, innerException)
        {
            Level = ExceptionLevel.Fatal;
        }

        public QuabeRioBusinessException(string msg, Exception innerException, ExceptionLevel exceptionLevel) : base(msg, innerException)
        {
            Level = exceptionLevel;
        }

        public QuabeRioBusinessException(string msg, ExceptionLevel exceptionLevel) : base(msg)
        {
            Level = exceptionLevel;
        }

        public object ToObject()
        {
            // Fatal is true only when Level equals ExceptionLevel.Fatal. Message comes from the
            // base exception.
            return new
            {
                Level,
                Fatal = Level == ExceptionLevel.Fatal,
                Message
            };
        }

        public string Serialize()
        {
            // With default settings, Newtonsoft writes Level as the enum's number.
            return Newtonsoft.Json.JsonConvert.SerializeObject(ToObject(), Newtonsoft.Json.Formatting.Indented);
        }
    }
}
