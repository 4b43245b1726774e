/*
 * Sends POST and OPTIONS requests on usai/proxy/run to KAIAgentTools with the HTTP context; POST
 * also passes the request body and LoginUserInfo.
 */
using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;
using Us.Standard.UsTools.Core;

namespace Us.Core.Web.Areas.usai.Controllers
{
    [ApiController]
    [Route("usai/proxy")]
    public class AiProxyController : BaseIOPController
    {
        [HttpPost("run")]
        public async Task Run([FromBody] AiProxyRequest request)
        {
            // No value is returned, so the response is whatever this call writes through
            // HttpContext.
            await KAIAgentTools.RunAsync(HttpContext, request, LoginUserInfo);
        }


        [HttpOptions("run")]
        public void Options()
        {
            KAIAgentTools.HandlePreflight(HttpContext);
        }
    }
}
