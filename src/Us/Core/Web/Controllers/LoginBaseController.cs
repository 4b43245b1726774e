/*
 * Base class for login-facing controllers. It turns off the login check before the base filter
 * runs, and offers helpers that return an IActionResult to stop the request or null to let it go
 * on. UsIsRunView gates the page on setup state, API-only mode and the request host.
 * AutoLogin_Check redirects a user whose token is still valid. ValidateCodeController draws a
 * captcha image and records its code under the caller's guid.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Us.Core.Entity;
using Microsoft.AspNetCore.Http;
using Us.Core.FrameWork.UsTools;
using System.IO;
using Us.Core.Resources;
using Us.Core.FrameWork.UsOBasic;
using Us.Standard.UsTools.Core;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.Web.Controllers
{
    /// <summary>
    /// 登陆页
    /// </summary>
    public class LoginBaseController : BaseIOPController
    {

        #region +  OnActionExecuting  +
        /// <summary>
        /// 页面执行前
        /// </summary>
        /// <param name="context"></param>
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            // Set before the base call so the value is already in place when
            // base.OnActionExecuting runs.
            this.CheckLogin = false;
            base.OnActionExecuting(context);
        }

        #endregion

        #region +   +
        public string UsGetURLAddr()
        {
            // Returns an empty string in every case.
            string mURL = "";
            return mURL;
        }
        #endregion

        #region +   +
        /// <summary>
        /// 当前APP 名称
        /// </summary>
        public void UsWebInfo()
        {
        }
        #endregion


        #region +   +
        /// <summary>
        /// 设置Session
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        protected void SetSession(string key, string value)
        {
            // Stores the value as a string in the current request's session under the given key.
            this.HttpContext.Session.SetString(key, value);
        }

        #endregion


        #region +  IsRunView +
        /// <summary>
        /// 是否运行
        /// </summary>
        /// <returns>MVC Action结果</returns>
        public IActionResult UsIsRunView()
        {
            //用于构建安装指导逻辑
            Us_Core_Setup_Set Uset = KBasicConfigTools.Us_Core_Setup_Set_Config();
            // A config_isfinish of 0 sends the request to config_url before any other check runs.
            if (Uset.config_isfinish == 0)
            {
                return Redirect(Uset.config_url);
            }

            UsAppSetting EAS = KControlTools.UsGetBasicConfig();
            bool bIsRun = true;

            // In API-only mode every call gets this plain text instead of a page.
            if (EAS.SystemConfig.IsOnlyAPI)
            {
                return Content("api is running");
            }

            if (EAS.SystemConfig.IsCheckShowLogin)
            {
                // Both the configured hosts and the request host are lower-cased, so the
                // comparison ignores case.
                string sCheck = EAS.SystemConfig.CheckShowLoginHost.ToLower();
                string sCheckF = UsKURLTools.UsK_GetOth_HostShort(this.Request).ToLower();
                // Drops a port, so "host:8080" becomes "host"; a colon at index 0 is not stripped
                // because the test is > 0.
                if (sCheckF.IndexOf(":") > 0)
                {
                    sCheckF = sCheckF.Split(":".ToCharArray())[0];
                }
                // This is a substring test: the request host passes if it appears anywhere in the
                // configured string, so a configured "a.b,c.d" accepts "c.d".
                if (sCheck.IndexOf(sCheckF) >= 0)
                {
                    bIsRun = true;
                }
                else
                {
                    return Content("not run in this url");
                }
            }

            if (bIsRun)
            {
                // Null means no check stopped the request.
                return null;
            }

            return Content("");
        }

        #endregion


        #region + Phone + web_login_auto_in +
        /// <summary>
        /// Returns null when auto-login is off (web_login_auto_in is 0) or the current token cannot
        /// be used, and otherwise returns a redirect to the admin start page.
        /// </summary>
        public IActionResult AutoLogin_Check(K_Web_Config_Basic eweb,bool bIsPhone)
        {
            if (eweb.web_login_auto_in == 0)
            {
                return null;
            }

            bool bIsTrue = false;
            // Auto-login needs all three: user info present, token state Available, and an end
            // time later than now.
            if(LoginUserInfo != null)
            {
                if(LoginUserInfo.tstate == UsTokenState.Available)
                {
                    if(LoginUserInfo.tendtime > UsKDateTools.Now())
                    {
                        //配置的首页
                        bIsTrue = true;

                    }
                }
            }

            if (bIsTrue)
            {
                // URL precedence: adminindex, replaced by adminindex_h5 for phones, with both
                // overridden by a non-empty adminindex from the setup config.
                string sURL = eweb.adminindex;
                if (bIsPhone)
                {
                    sURL = eweb.adminindex_h5;
                }

                Us_Core_Setup_Set set = KBasicConfigTools.Us_Core_Setup_Set_Config();
                if (!string.IsNullOrEmpty(set.adminindex))
                {
                    sURL = set.adminindex;
                }

                return Redirect(sURL);
            }

            return null;
        }

        #endregion

    }


    /// <summary>
    /// Public captcha endpoint built on LoginBaseController, so it inherits the switched-off login
    /// check.
    /// </summary>
    public class ValidateCodeController : LoginBaseController
    {
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <returns>验证码图片</returns>
        public IActionResult GetValidateCode()
        {
            // Only "1" picks the small 80x32 style, drawn with font 20 and no lines or pixels; any
            // other value, including the default "2", gets 100x40 with font 28.
            string sP = UsURLTools.UsGetURLParaCore("p", "2");
            string guid = UsURLTools.UsGetURLParaCore("guid", "");

            int iLen = 4;
            string sCode = "";
            byte[] bytes;
            if (sP == "1")
            {
                UsK_Captcha_Draw_Run mode = new UsK_Captcha_Draw_Run();
                mode._codeLength = iLen;
                mode._imageWidth = 80;
                mode._imageHeight = 32;
                mode._fontSize = 20;
                mode._isDrawLine = false;
                mode._isDrawPixel = false;
                // Captcha_In returns the image bytes and writes the generated 4-character code
                // into sCode through ref.
                bytes = UsK_CaptchaTools.Captcha_In(mode, ref sCode);

            }
            else
            {
                UsK_Captcha_Draw_Run mode = new UsK_Captcha_Draw_Run();
                mode._codeLength = iLen;
                mode._imageWidth = 100;
                mode._imageHeight = 40;
                mode._fontSize = 28;
                bytes = UsK_CaptchaTools.Captcha_In(mode, ref sCode);

            }

            // The code is stored under the guid from the URL in the shared instance; a missing
            // guid gives the empty string as the key.
            UsKCaptchaCheckTools.GetInstance().Add(guid, sCode);
            // The bytes are sent back with the image/jpeg content type.
            return File(bytes, "image/jpeg");
        }
    }
}
