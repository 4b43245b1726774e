using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Us.Core.FrameWork.UsDBTools;
using Us.Core.FrameWork.UsTools;
using Us.Standard.UsTools;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// What the static tools reach without being handed it: the current request and the settings.
    /// </summary>
    public static class UsAppTools
    {
        static IHttpContextAccessor accessor;

        public static IConfiguration Configuration { get; private set; }

        public static HttpContext Current
        {
            get
            {
                return accessor?.HttpContext;
            }
        }

        /// <summary>
        /// Points the tools at the started program and applies the schema.
        /// </summary>
        public static void UsAppInit(WebApplication app)
        {
            accessor = app.Services.GetRequiredService<IHttpContextAccessor>();
            Configuration = app.Configuration;
            string sRoot = app.Environment.ContentRootPath;
            UsKMapPath.RootPath = app.Environment.WebRootPath ?? Path.Combine(sRoot, "wwwroot");
            KBasicConfigTools.ConfigPath = Path.Combine(sRoot, Configuration["UsAppSetting:ConfigPath"]);
            UsDBHelper.DBFile = Path.Combine(sRoot, Configuration["UsAppSetting:DBPath"]);
            UsDBHelper.ApplySchema(Path.Combine(sRoot, "App_Data", "schema.sql"));
        }
    }
}
