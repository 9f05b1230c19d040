using System;

namespace telvorio.Controllers.API2
{
    /// <summary>
    ///     Marks an API controller or action to be shown in the Swagger document.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = false)]
    public class SwaggerShowAttribute : Attribute
    {
    }

    /// <summary>
    ///     Keeps an action of a shown controller out of the Swagger document.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class SwaggerHideAttribute : Attribute
    {
    }
}
