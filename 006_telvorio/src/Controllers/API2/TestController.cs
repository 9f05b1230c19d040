/*
 * Web API controller whose GET actions return constant strings regardless of input, while POST,
 * PUT and DELETE accept values and return nothing.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using QuabeRio;

namespace telvorio.Controllers.API2
{
    /// <summary>
    /// Both attributes sit on the class, so every action below is subject to them.
    /// </summary>
    [QuabeRioAuthorizeAPI2]
    [QuabeRioAuthorizeAPI2Headers]
    public class TestController : DbApiController
    {
        // GET api/test
        public IEnumerable<string> Get()
        {
            return new string[] { "value1", "value2" };
        }

        // GET api/test/5
        public string Get(int id)
        {
            // The id argument is not used; every id yields the same string.
            return "value";
        }

        // POST api/test
        public void Post([FromBody]string value)
        {
        }

        // PUT api/test/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/test/5
        public void Delete(int id)
        {
        }
    }
}
