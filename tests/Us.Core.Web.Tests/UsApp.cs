/*
 * Hosts the web program in-process through WebApplicationFactory, pointing its database, settings
 * folder and web root at a per-instance temporary folder. The constructor first copies the
 * project's config files there, then ConfigureWebHost overrides the paths so the host never
 * touches the source tree. Test classes share one instance through the "app" collection, and
 * parallel execution is disabled assembly-wide, because they share the database and edit the same
 * settings copy. SignIn writes token rows straight into the store, Client attaches the token
 * header, and PostForm/Json assert 200 before parsing. Dispose removes the whole folder.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Us.Standard.UsTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// The program in the test host, on its own database, settings copy and web root in a
    /// temporary folder.
    /// </summary>
    public class UsApp : WebApplicationFactory<Program>
    {
        /// <summary>
        /// The GUID keeps each fixture instance in its own folder.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "uscore-test-" + Guid.NewGuid().ToString("N"));
        public string ConfigDir => Path.Combine(Dir, "config");
        public string WebRoot => Path.Combine(Dir, "wwwroot");

        public UsApp()
        {
            string src = AppContext.BaseDirectory;
            // Walks up from the test output folder to the repository root holding
            // src/Us.Core.Web.csproj. If no ancestor has it, GetDirectoryName eventually returns
            // null and Path.Combine throws, failing construction.
            while (!File.Exists(Path.Combine(src, "src", "Us.Core.Web.csproj")))
            {
                src = Path.GetDirectoryName(src);
            }
            Directory.CreateDirectory(ConfigDir);
            Directory.CreateDirectory(WebRoot);
            // The copies let tests rewrite settings, as UploadTests does, without changing the
            // source files.
            foreach (string f in Directory.GetFiles(Path.Combine(src, "src", "App_Data", "config")))
            {
                File.Copy(f, Path.Combine(ConfigDir, Path.GetFileName(f)));
            }
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("UsAppSetting:DBPath", Path.Combine(Dir, "test.db"));
            builder.UseSetting("UsAppSetting:ConfigPath", ConfigDir);
            builder.UseSetting(WebHostDefaults.WebRootKey, WebRoot);
        }

        public T Service<T>()
        {
            // Resolves from a new scope each call, so scoped business services can be used outside
            // any request.
            return Services.CreateScope().ServiceProvider.GetRequiredService<T>();
        }

        /// <summary>
        /// Signs a user in through the token store and answers the token.
        /// </summary>
        public string SignIn(string userid, bool admin = false, int hours = 1, UsTokenState state = UsTokenState.Available)
        {
            // The token row carries derived user fields, e.g. "up1" gets username "up1-name" and
            // oid "o-up1", plus an expiry `hours` ahead of local time.
            TB_UserToken t = new TB_UserToken()
            {
                token = Guid.NewGuid().ToString("N"),
                userid = userid,
                username = userid + "-name",
                oid = "o-" + userid,
                isadmin = admin ? 1 : 0,
                tstate = state,
                tendtime = DateTime.Now.AddHours(hours)
            };
            Service<IBLLService<TB_UserToken>>().AddByEntity(t);
            return t.token;
        }

        public HttpClient Client(string token)
        {
            // Redirects are not followed, so tests see the first response's status code.
            HttpClient c = CreateClient(new WebApplicationFactoryClientOptions() { AllowAutoRedirect = false });
            // A null token gives an anonymous client with no header.
            if (token != null)
            {
                c.DefaultRequestHeaders.Add("token", token);
            }
            return c;
        }

        /// <summary>
        /// Posts form fields and answers the JSON reply.
        /// </summary>
        public static async Task<JsonElement> PostForm(HttpClient c, string url, params (string, string)[] fields)
        {
            HttpResponseMessage r = await c.PostAsync(url, new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2))));
            return await Json(r);
        }

        public static async Task<JsonElement> Json(HttpResponseMessage r)
        {
            // Checks the status first, so an error page fails here rather than as a JSON parse
            // error.
            Assert.Equal(System.Net.HttpStatusCode.OK, r.StatusCode);
            return JsonDocument.Parse(await r.Content.ReadAsStringAsync()).RootElement;
        }

        protected override void Dispose(bool disposing)
        {
            // The host is disposed first so its files are released. Deletion failures with
            // IOException are ignored so teardown itself never fails.
            base.Dispose(disposing);
            try
            {
                Directory.Delete(Dir, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// Binds UsApp as the single fixture for every class marked [Collection("app")].
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<UsApp>
    {
    }
}
