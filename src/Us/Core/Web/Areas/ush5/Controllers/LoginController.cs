/*
 * Serves the ush5 area's login-side pages. It returns a fixed empty JSON reply, an agreement view
 * given the configured name, and an error view. For the error view, UsErrorCode reads an "id" URL
 * parameter, maps it to an error type and puts the matching message into ViewData before the view
 * renders.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Us.Core.Entity;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.Web.Areas.ush5.Controllers
{
    [Area("ush5")]
    public class LoginController : Controller
    {
        public IActionResult UsGetNULL()
        {
            // Fixed JSON body with result 0, an empty msg and null data, sent back as plain
            // content.
            string s = "{\"result\":0,\"msg\":\"\",\"data\":null}";

            return Content(s);
        }

        /// <summary>
        /// 注册信息
        /// </summary>
        /// <returns></returns>
        public ActionResult Agreement()
        {
            K_Web_Config_Basic e = KBasicConfigTools.KIOP_K_Web_Config_Config();
            ViewBag.SmsName = e.oname;
            return View();
        }

        /// <summary>
        /// 报错显示
        /// </summary>
        /// <returns></returns>
        public ActionResult UsError()
        {
            UsErrorCode();

            return View();
        }

        /// <summary>
        /// 错误代码获取
        /// </summary>
        public void UsErrorCode()
        {
            // When the URL has no "id" parameter, "0" is used before the integer conversion.
            string snp = UsURLTools.UsGetURLParaCore("id", "0");
            int inp = UsKExten.Ext_ToInt(snp);

            UsKShowErrorType iType = UsKShowErrorType.yUNo401;

            try
            {
                // Any integer is cast to the enum, so ids without a named member are still passed
                // to GetErrorMsg.
                iType = (UsKShowErrorType)inp;
            }
            catch (System.Exception)
            {
            }

            string sHR = UsKShowErrorTypeTools.GetErrorMsg(iType);
            ViewData["sInfo"] = sHR;
        }
    }
}
