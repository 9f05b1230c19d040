/*
 * Returns the informational version string of the assembly that contains this controller through a
 * GET action behind the API2 authorization attributes.
 */
using System.Reflection;
using System.Web.Http;
using QuabeRio;

namespace telvorio.Controllers.API2
{
    [QuabeRioAuthorizeAPI2]
    [QuabeRioAuthorizeAPI2Headers]
    public class InfoController : ApiController
    {
        #region Methods
        
        [HttpGet]
        public string Version()
        {
            var v = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            return v.InformationalVersion;
        }
        #endregion
    }
}
