/*
 * Integration tests for the AI agent settings pages and the AI proxy, run against the shared UsApp
 * host of the "app" collection. Save posts the settings form that the other tests use to point the
 * proxy at a target. One test starts a local HttpListener as a fake agent and checks what the
 * proxy forwards and streams back. Another checks that OPTIONS requests outside the proxy still
 * pass the login check while the proxy answers CORS preflight.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// AI agent settings (usconfig/KAIAgentConfig) and the AI proxy (usai/proxy/run).
    /// </summary>
    [Collection("app")]
    public class AiProxyTests
    {
        readonly UsApp app;

        public AiProxyTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// Always sends model m1 and timeout 20, so only url and key vary between callers.
        /// </summary>
        static Task<JsonElement> Save(HttpClient c, string url, string key)
        {
            return UsApp.PostForm(c, "/usconfig/KAIAgentConfig/ConfigSave", ("url", url), ("key", key), ("model", "m1"), ("timeout", "20"));
        }

        [Fact]
        public async Task Settings_GetAndSave_ForAdministratorOnly()
        {
            // The admin flag decides whether the save and get calls are allowed; the ordinary user
            // below gets result -1.
            HttpClient admin = app.Client(app.SignIn("cfg-admin", admin: true));
            JsonElement saved = await Save(admin, "http://127.0.0.1:1/run", "k1");
            Assert.Equal(0, saved.GetProperty("result").GetInt32());
            Assert.Equal("AI代理配置", saved.GetProperty("msg").GetString());
            JsonElement got = (await UsApp.Json(await admin.GetAsync("/usconfig/KAIAgentConfig/ConfigGet"))).GetProperty("data");
            Assert.Equal("http://127.0.0.1:1/run", got.GetProperty("url").GetString());
            Assert.Equal(20, got.GetProperty("timeout").GetInt32());

            HttpClient user = app.Client(app.SignIn("cfg-user"));
            // The refused save must not change the stored url; the file check further down
            // confirms this.
            Assert.Equal(-1, (await Save(user, "http://elsewhere/", "k2")).GetProperty("result").GetInt32());
            JsonElement refused = await UsApp.Json(await user.GetAsync("/usconfig/KAIAgentConfig/ConfigGet"));
            Assert.Equal(-1, refused.GetProperty("result").GetInt32());
            Assert.Equal(JsonValueKind.Null, refused.GetProperty("data").ValueKind);
            // Settings are persisted to KAIAgentEntity.json in the app's config directory, not
            // only held in memory.
            Assert.Contains("127.0.0.1:1", File.ReadAllText(Path.Combine(app.ConfigDir, "KAIAgentEntity.json")));

            HttpResponseMessage page = await admin.GetAsync("/usconfig/KAIAgentConfig/ConfigEdit");
            // The edit page embeds the save URL in lower case.
            Assert.Contains("/usconfig/kaiagentconfig/configsave", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Run_ForwardsQuestionAndUser_AndStreamsTheAnswerBack()
        {
            // Binding a TcpListener to port 0 lets the OS pick a free port, which is then released
            // for the HttpListener to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using HttpListener agent = new HttpListener();
            agent.Prefixes.Add("http://127.0.0.1:" + port + "/");
            agent.Start();
            string received = null, auth = null;
            // The fake agent handles exactly one request: it records the body and Authorization
            // header, then writes the answer in three flushed chunks.
            Task serve = Task.Run(async () =>
            {
                HttpListenerContext ctx = await agent.GetContextAsync();
                received = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                auth = ctx.Request.Headers["Authorization"];
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                // Chunked transfer sends each part as it is flushed, so the proxy receives the
                // answer in pieces rather than as one body.
                ctx.Response.SendChunked = true;
                foreach (string part in new[] { "answer ", "in ", "parts" })
                {
                    byte[] b = Encoding.UTF8.GetBytes(part);
                    await ctx.Response.OutputStream.WriteAsync(b);
                    await ctx.Response.OutputStream.FlushAsync();
                }
                ctx.Response.Close();
            });

            // Points the proxy at the fake agent with key "secret", which should come back as a
            // Bearer token.
            await Save(app.Client(app.SignIn("run-admin", admin: true)), "http://127.0.0.1:" + port + "/run", "secret");
            HttpResponseMessage r = await app.Client(app.SignIn("run-user")).PostAsJsonAsync("/usai/proxy/run", new { question = "what is 问题?" });
            // Awaiting serve guarantees that received and auth are set before they are asserted.
            await serve;

            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("answer in parts", await r.Content.ReadAsStringAsync());
            Assert.Equal("text/plain; charset=utf-8", r.Content.Headers.ContentType.ToString());
            // The proxy response carries a wildcard CORS origin.
            Assert.Equal("*", r.Headers.GetValues("Access-Control-Allow-Origin").Single());
            JsonElement body = JsonDocument.Parse(received).RootElement;
            Assert.Equal("what is 问题?", body.GetProperty("question").GetString());
            // The proxy adds the signed-in user's id as userid next to the question.
            Assert.Equal("run-user", body.GetProperty("userid").GetString());
            Assert.Equal("Bearer secret", auth);
        }

        [Fact]
        public async Task Preflight_AllowsOtherOrigins_OtherOptionsRequestsKeepTheLoginCheck()
        {
            HttpClient c = app.Client(app.SignIn("opt-user"));
            // Creates a tree row so there is something the unauthenticated OPTIONS delete could
            // remove.
            JsonElement added = await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate", ("tname", "kept"));
            string id = added.GetProperty("data").GetProperty("id").ToString();
            HttpRequestMessage del = new HttpRequestMessage(HttpMethod.Options, "/uscore/PKB_Tree/UsDelete");
            del.Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["id"] = id });
            // Client(null) sends no token, so the login check should redirect to UsError with id
            // 401.
            HttpResponseMessage denied = await app.Client(null).SendAsync(del);
            Assert.Equal(HttpStatusCode.Redirect, denied.StatusCode);
            Assert.Equal("/ush5/Login/UsError?id=401", denied.Headers.Location.ToString());
            // The row is still there, so the OPTIONS request never reached the delete action.
            JsonElement still = await UsApp.Json(await c.GetAsync("/uscore/PKB_Tree/UsGetEntity?id=" + id));
            Assert.Equal("kept", still.GetProperty("data").GetProperty("tname").GetString());

            // Only the proxy route answers a preflight without login, with 204 and headers
            // allowing POST and a token header.
            HttpRequestMessage m = new HttpRequestMessage(HttpMethod.Options, "/usai/proxy/run");
            m.Headers.Add("Origin", "http://other.example");
            m.Headers.Add("Access-Control-Request-Method", "POST");
            HttpResponseMessage r = await app.Client(null).SendAsync(m);
            Assert.Equal(HttpStatusCode.NoContent, r.StatusCode);
            Assert.Equal("*", r.Headers.GetValues("Access-Control-Allow-Origin").Single());
            Assert.Contains("POST", r.Headers.GetValues("Access-Control-Allow-Methods").Single());
            Assert.Contains("token", r.Headers.GetValues("Access-Control-Allow-Headers").Single());
        }
    }
}
