using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Us.Core.Entity;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.FrameWork.UsOBasic
{
    /// <summary>
    /// Base of the program's controllers: the signed-in user from the token store, the result
    /// envelope, the operation log and the request-to-entity mapping.
    /// </summary>
    public abstract class OBaseController : Controller
    {
        protected APIResult _apiresult = new APIResult();
        protected string USTemp = "";
        protected string sModeInfo = "";
        /// <summary>
        /// On (the default), a request without a valid token is sent to the UsError page.
        /// </summary>
        protected bool CheckLogin = true;
        /// <summary>
        /// The token store's row of the request's token (header token, else cookie ustoken), even
        /// an expired one; null without one.
        /// </summary>
        protected TB_UserToken LoginUserInfo;

        public override void OnActionExecuting(ActionExecutingContext context)
        {
            string sToken = Request.Headers["token"];
            if (string.IsNullOrEmpty(sToken))
            {
                sToken = Request.Cookies["ustoken"];
            }
            if (!string.IsNullOrEmpty(sToken))
            {
                IBLLService<TB_UserToken> res = HttpContext.RequestServices.GetRequiredService<IBLLService<TB_UserToken>>();
                LoginUserInfo = res.GetEntityByEntity(new TB_UserToken() { token = sToken }).data as TB_UserToken;
            }
            bool bValid = LoginUserInfo != null && LoginUserInfo.tstate == UsTokenState.Available && LoginUserInfo.tendtime > UsKDateTools.Now();
            if (bValid)
            {
                HttpContext.Items[nameof(TB_UserToken)] = LoginUserInfo;
            }
            // An action declared for OPTIONS answers a browser's CORS preflight, which carries no token.
            else if (CheckLogin && !context.ActionDescriptor.EndpointMetadata.OfType<HttpOptionsAttribute>().Any())
            {
                context.Result = Redirect("/ush5/Login/UsError?id=" + (int)UsKShowErrorType.yUNo401);
            }
            base.OnActionExecuting(context);
        }

        /// <summary>
        /// Writes an operation-log row: the user, the function key, the text and the time. The
        /// entity and the flag are the callers' own; the row is the same either way.
        /// </summary>
        protected void Log(FuncMVC func, string info, object entity, bool b = false)
        {
            IBLLService<TB_SystemLog> res = HttpContext.RequestServices.GetRequiredService<IBLLService<TB_SystemLog>>();
            res.AddByEntity(new TB_SystemLog()
            {
                sUserID = LoginUserInfo?.userid,
                sUserName = LoginUserInfo?.username,
                sLogModel = func.ToString(),
                sLogTitle = info
            });
        }

        protected void LogKss(FuncMVC func, string info, object entity, bool b = false)
        {
            Log(func, info, entity, b);
        }

        /// <summary>
        /// Maps the posted form fields, or the keys of a JSON body, onto the entity's properties
        /// by column name; with bQuery the URL's values fill what the body leaves out.
        /// </summary>
        protected void UsUserMVCToolsDictToEntity(object entity, bool bQuery = false)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            if (bQuery)
            {
                values.AddRange(UsURLTools.UsQueryValues());
            }
            values.AddRange(UsURLTools.UsBodyValues());
            UsEntityTools.ToEntity(entity, values);
        }
    }
}
