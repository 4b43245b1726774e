/*
 * Builds and starts the web host. It registers MVC with the program's JSON rules, Unicode-friendly
 * HTML encoding, an extra area view location, in-memory session and the generic service types,
 * then wires up static files, routing, session and the two routes.
 */
using System.Text.Encodings.Web;
using System.Text.Unicode;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.Extensions.WebEncoders;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsTools;

namespace Us.Core.Web
{
    public class Program
    {
        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            // MVC's Json output goes through the same UsJSONTools rules as manual serialization.
            builder.Services.AddControllersWithViews().AddJsonOptions(o => UsJSONTools.Configure(o.JsonSerializerOptions));
            // Pages write Chinese text as it is, not as character references.
            builder.Services.Configure<WebEncoderOptions>(o => o.TextEncoderSettings = new TextEncoderSettings(UnicodeRanges.All));
            // Raw area views live under CoreWeb/Areas.
            builder.Services.Configure<RazorViewEngineOptions>(o => o.AreaViewLocationFormats.Add("/CoreWeb/Areas/{2}/Views/{1}/{0}.cshtml"));
            // Session keeps its data in this in-memory cache, so it is lost on restart and is not
            // shared between processes.
            builder.Services.AddDistributedMemoryCache();
            builder.Services.AddSession();
            builder.Services.AddHttpContextAccessor();
            // Open generic registrations: asking for IBLLService<X> yields a BLLService<X>, one
            // per request scope.
            builder.Services.AddScoped(typeof(IBLLService<>), typeof(BLLService<>));
            builder.Services.AddScoped(typeof(IKS_BLLService<,>), typeof(KS_BLLService<,>));
            builder.Services.AddScoped(typeof(IDBService<>), typeof(DBService<>));
            builder.Services.AddScoped(typeof(IAnalyService<>), typeof(AnalyService<>));
            builder.Services.AddScoped(typeof(ISuggestion<>), typeof(Suggestion<>));
            builder.Services.AddScoped(typeof(ITreeSelectService<>), typeof(TreeSelectService<>));

            WebApplication app = builder.Build();
            // Runs before any middleware is added.
            UsAppTools.UsAppInit(app);
            app.UseStaticFiles();
            app.UseRouting();
            // UseSession sits after routing and before the routes, so controllers can read the
            // session.
            app.UseSession();
            // Tried first. {area:exists} only matches names of existing areas, so
            // /uscore/systemdictionary/edit reaches the uscore area and other paths fall through
            // to the default route.
            app.MapControllerRoute("areas", "{area:exists}/{controller}/{action}/{id?}");
            app.MapControllerRoute("default", "{controller}/{action}/{id?}");
            app.Run();
        }
    }
}
