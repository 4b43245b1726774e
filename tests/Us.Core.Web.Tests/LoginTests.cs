/*
 * Integration tests for the ush5 Login pages, the captcha endpoint, and the LoginBase helpers
 * reached through ValidateCodeController. Controller builds a controller on a hand-made
 * HttpContext and runs its OnActionExecuting so that the token header is processed. WithConfig
 * swaps a JSON settings file and WithSetting swaps an IConfiguration key; both restore the old
 * value in finally. Tests then call UsIsRunView, AutoLogin_Check, UsGetURLAddr and SetSession
 * directly and check each branch's result.
 */
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Session;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;
using Us.Core.Entity;
using Us.Core.Web.Controllers;
using Us.Standard.UsTools;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// Login pages (ush5/Login), captcha and the LoginBase helpers (through ValidateCode), the h5
    /// and main pages.
    /// </summary>
    [Collection("app")]
    public class LoginTests
    {
        readonly UsApp app;

        public LoginTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// A ValidateCode controller on a request to host, with its login filter run.
        /// </summary>
        ValidateCodeController Controller(string token = null, string host = "localhost")
        {
            // Each controller gets its own service scope, so scoped services are not shared
            // between calls.
            DefaultHttpContext ctx = new DefaultHttpContext() { RequestServices = app.Services.CreateScope().ServiceProvider };
            ctx.Request.Host = new HostString(host);
            if (token != null)
            {
                ctx.Request.Headers["token"] = token;
            }
            ValidateCodeController c = new ValidateCodeController()
            {
                ControllerContext = new ControllerContext(new ActionContext(ctx, new RouteData(), new ControllerActionDescriptor()))
            };
            // Runs the login filter by hand with empty filter and argument lists; without it the
            // token header would not be read.
            c.OnActionExecuting(new ActionExecutingContext(c.ControllerContext, new List<IFilterMetadata>(), new Dictionary<string, object>(), c));
            return c;
        }

        /// <summary>
        /// Runs f with the settings file of T replaced by value.
        /// </summary>
        void WithConfig<T>(T value, Action f)
        {
            // The settings file is named after the type, e.g. K_Web_Config_Basic.json.
            string file = Path.Combine(app.ConfigDir, typeof(T).Name + ".json");
            string old = File.ReadAllText(file);
            File.WriteAllText(file, JsonSerializer.Serialize(value));
            try
            {
                f();
            }
            finally
            {
                // Restoring in finally puts the old file back even when an assertion inside f
                // fails.
                File.WriteAllText(file, old);
            }
        }

        void WithSetting(string key, string value, Action f)
        {
            IConfiguration cfg = app.Services.GetRequiredService<IConfiguration>();
            string old = cfg[key];
            // Writes straight into the live IConfiguration, so the change is seen by code in the
            // running app until it is restored.
            cfg[key] = value;
            try
            {
                f();
            }
            finally
            {
                cfg[key] = old;
            }
        }

        /// <summary>
        /// Builds a setup record with a setup url of "/setup" and, by default, setup marked
        /// finished.
        /// </summary>
        static Us_Core_Setup_Set Setup(int finish = 1, string adminindex = "") => new Us_Core_Setup_Set() { config_isfinish = finish, config_url = "/setup", adminindex = adminindex };

        [Fact]
        public async Task UsGetNULL_IsTheEmptyEnvelope()
        {
            // The empty envelope, serialized with result 0, an empty msg and null data.
            Assert.Equal("{\"result\":0,\"msg\":\"\",\"data\":null}", await app.Client(null).GetStringAsync("/ush5/Login/UsGetNULL"));
        }

        [Fact]
        public void Agreement_NamesTheConfiguredSiteEverywhere()
        {
            WithConfig(new K_Web_Config_Basic() { oname = "SiteX" }, () =>
            {
                string html = app.Client(null).GetStringAsync("/ush5/Login/Agreement").Result;
                Assert.Contains("服务条款", html);
                // Splitting on "SiteX" gives one more piece than matches, so this expects exactly
                // 27 occurrences of the site name.
                Assert.Equal(27, html.Split("SiteX").Length - 1);
            });
        }

        [Fact]
        public async Task UsError_ShowsTheTypesMessage()
        {
            HttpClient c = app.Client(null);
            Assert.Contains(UsKShowErrorTypeTools.GetErrorMsg(UsKShowErrorType.yUNo401), await c.GetStringAsync("/ush5/Login/UsError?id=401"));
            // Without an id the error page shows code 0, and an unknown id such as 77 is shown as
            // is.
            Assert.Contains("系统错误（0）", await c.GetStringAsync("/ush5/Login/UsError"));
            Assert.Contains("系统错误（77）", await c.GetStringAsync("/ush5/Login/UsError?id=77"));
        }

        [Theory]
        [InlineData("?p=1&guid=g1", 80, 32)]
        [InlineData("?guid=g2", 100, 40)]
        public async Task Captcha_IsAJpegOfTheStylesSize(string query, int width, int height)
        {
            HttpResponseMessage r = await app.Client(null).GetAsync("/ValidateCode/GetValidateCode" + query);
            Assert.Equal("image/jpeg", r.Content.Headers.ContentType.MediaType);
            using SKBitmap bmp = SKBitmap.Decode(await r.Content.ReadAsByteArrayAsync());
            Assert.Equal(width, bmp.Width);
            Assert.Equal(height, bmp.Height);
        }

        [Fact]
        public void UsIsRunView_EachBranch()
        {
            // Unfinished setup redirects to config_url.
            WithConfig(Setup(finish: 0), () => Assert.Equal("/setup", ((RedirectResult)Controller().UsIsRunView()).Url));
            // IsOnlyAPI replaces the view with the plain text "api is running".
            WithSetting("UsAppSetting:SystemConfig:IsOnlyAPI", "true", () =>
                Assert.Equal("api is running", ((ContentResult)Controller().UsIsRunView()).Content));
            WithSetting("UsAppSetting:SystemConfig:IsCheckShowLogin", "true", () =>
            {
                // With the host check on, evil.example is refused, while "LOCALHOST:5080" is
                // accepted, so case and port do not stop a match.
                Assert.Equal("not run in this url", ((ContentResult)Controller(host: "evil.example:8080").UsIsRunView()).Content);
                Assert.Null(Controller(host: "LOCALHOST:5080").UsIsRunView());
            });
            // With the host check off, any host passes and the method returns null.
            Assert.Null(Controller(host: "evil.example").UsIsRunView());
        }

        [Fact]
        public void AutoLogin_Check_EachBranch()
        {
            K_Web_Config_Basic on = new K_Web_Config_Basic() { web_login_auto_in = 1, adminindex = "/pc", adminindex_h5 = "/h5" };
            string token = app.SignIn("auto1");
            // Auto login off returns null even for a valid token.
            Assert.Null(Controller(token).AutoLogin_Check(new K_Web_Config_Basic() { web_login_auto_in = 0, adminindex = "/pc" }, false));
            Assert.Equal("/pc", ((RedirectResult)Controller(token).AutoLogin_Check(on, false)).Url);
            // The third argument picks adminindex_h5 over adminindex.
            Assert.Equal("/h5", ((RedirectResult)Controller(token).AutoLogin_Check(on, true)).Url);
            WithConfig(Setup(adminindex: "/setup-home"), () =>
                Assert.Equal("/setup-home", ((RedirectResult)Controller(token).AutoLogin_Check(on, true)).Url));
            // Expired tokens, a token in state 1 and no token all return null.
            Assert.Null(Controller(app.SignIn("auto2", hours: -1)).AutoLogin_Check(on, false));
            Assert.Null(Controller(app.SignIn("auto3", state: (UsTokenState)1)).AutoLogin_Check(on, false));
            Assert.Null(Controller().AutoLogin_Check(on, false));
        }

        /// <summary>
        /// Subclass whose only job is to expose the protected SetSession.
        /// </summary>
        class SessionProbe : ValidateCodeController
        {
            public void Set(string key, string value) => SetSession(key, value);
        }

        [Fact]
        public void UsGetURLAddr_IsEmpty_SetSessionWritesTheSession()
        {
            Assert.Equal("", Controller().UsGetURLAddr());
            DefaultHttpContext ctx = new DefaultHttpContext();
            // Creates a real session from the app's ISessionStore and attaches it as the context's
            // session feature.
            ISession session = app.Services.GetRequiredService<ISessionStore>().Create("s1", TimeSpan.FromMinutes(1), TimeSpan.FromSeconds(1), () => true, true);
            ctx.Features.Set<ISessionFeature>(new SessionFeature() { Session = session });
            SessionProbe probe = new SessionProbe() { ControllerContext = new ControllerContext() { HttpContext = ctx } };
            probe.Set("k", "v");
            Assert.Equal("v", session.GetString("k"));
        }

        [Fact]
        public async Task H5AndMainPages()
        {
            // The dashboard page under usmain is plain text "index" and needs no login, unlike the
            // signature page below.
            Assert.Equal("index", await app.Client(null).GetStringAsync("/usmain/Dashboard/Index"));
            Assert.Contains("/uscore/DashboardIndex/Index", await app.Client(null).GetStringAsync("/usmain/UsMain/Index"));
            // Without a token the signature page redirects; signed in, it renders content
            // containing "ussignature".
            Assert.Equal(HttpStatusCode.Redirect, (await app.Client(null).GetAsync("/ush5/Signature/Index")).StatusCode);
            Assert.Contains("ussignature", await app.Client(app.SignIn("sig")).GetStringAsync("/ush5/Signature/Index"));
        }
    }
}
