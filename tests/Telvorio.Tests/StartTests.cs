/*
 * Checks that a request to an unknown controller gets a 404 naming it, so requests pass through
 * application start into MVC routing.
 */
using System.Net;
using Xunit;

namespace Telvorio.Tests
{
    [Collection("site")]
    public class StartTests
    {
        [Fact]
        public void A_request_reaches_mvc_routing_through_application_start()
        {
            var r = new Browser().Get("NoSuchController/Index");
            Assert.Equal(HttpStatusCode.NotFound, r.StatusCode);
            Assert.Contains("NoSuchController", Browser.Body(r));
        }
    }
}
