using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Us.Core.Entity;
using Us.Core.FrameWork.UsTools;

namespace Us.Standard.UsTools.Core
{
    /// <summary>
    /// Forwards a question to the AI agent of the settings (KAIAgentEntity) and streams its answer
    /// back; pages of other origins may call it.
    /// </summary>
    public static class KAIAgentTools
    {
        static readonly HttpClient http = new HttpClient() { Timeout = Timeout.InfiniteTimeSpan };

        static void AllowOrigin(HttpContext context)
        {
            IHeaderDictionary h = context.Response.Headers;
            h["Access-Control-Allow-Origin"] = "*";
            h["Access-Control-Allow-Methods"] = "POST, OPTIONS";
            h["Access-Control-Allow-Headers"] = "Content-Type, token";
        }

        /// <summary>
        /// Posts {question, userid, model} to the agent with the key as a bearer token, then
        /// writes the agent's status, content type and body to the response as they arrive. An
        /// agent that can't be reached in the settings' time-out is answered with 502.
        /// </summary>
        public static async Task RunAsync(HttpContext context, AiProxyRequest request, TB_UserToken user)
        {
            KAIAgentEntity set = KBasicConfigTools.Us_Core_AiAgent_Config();
            AllowOrigin(context);
            using (CancellationTokenSource cts = new CancellationTokenSource(TimeSpan.FromSeconds(set.timeout > 0 ? set.timeout : 100)))
            {
                HttpRequestMessage msg = new HttpRequestMessage(HttpMethod.Post, set.url)
                {
                    Content = new StringContent(UsJSONTools.SerializeObject(new { request.question, userid = user?.userid, set.model }), Encoding.UTF8, "application/json")
                };
                if (!string.IsNullOrEmpty(set.key))
                {
                    msg.Headers.Authorization = new AuthenticationHeaderValue("Bearer", set.key);
                }
                HttpResponseMessage resp;
                try
                {
                    resp = await http.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead, cts.Token);
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is OperationCanceledException)
                {
                    context.Response.StatusCode = StatusCodes.Status502BadGateway;
                    await context.Response.WriteAsJsonAsync(new APIResult() { result = -1, msg = ex.Message });
                    return;
                }
                using (resp)
                {
                    context.Response.StatusCode = (int)resp.StatusCode;
                    context.Response.ContentType = resp.Content.Headers.ContentType?.ToString();
                    using (Stream body = await resp.Content.ReadAsStreamAsync(cts.Token))
                    {
                        byte[] buf = new byte[8192];
                        int n;
                        while ((n = await body.ReadAsync(buf, cts.Token)) > 0)
                        {
                            await context.Response.Body.WriteAsync(buf.AsMemory(0, n));
                            await context.Response.Body.FlushAsync();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Answers a browser's preflight for run: 204 with the cross-origin headers.
        /// </summary>
        public static void HandlePreflight(HttpContext context)
        {
            AllowOrigin(context);
            context.Response.StatusCode = StatusCodes.Status204NoContent;
        }
    }
}
