/*
 * Serves the edit view for the AI agent configuration and exposes JSON endpoints to load and save
 * it. Both endpoints first run the administrator check and return its result directly when it is
 * non-null, so only requests that pass the check reach the configuration tools. Saving builds a
 * new entity from the request through the base-class helper, stores it, logs the edit under the
 * module name, and returns the save outcome as an API result.
 */
using Microsoft.AspNetCore.Mvc;

using Us.Core.Entity;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;


namespace Us.Core.Web.Areas.usconfig.Controllers
{
    /// <summary>
    /// AI 配置管理
    /// </summary>
    [Area("usconfig")]
    public class KAIAgentConfigController : OBaseController, IConfigController
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string sModeName = "AI代理配置";
        /// <summary>
        /// 功能类型
        /// </summary>
        public FuncMVC _funcKey = FuncMVC.Edit;

        public KAIAgentConfigController() { }

        #region 前端页面
        /// <summary>
        /// 编辑页面
        /// </summary>
        /// <returns></returns>
        public IActionResult ConfigEdit()
        {
            return View();
        }
        #endregion

        #region 对外API接口==========================================
        /// <summary>
        /// 加载配置数据
        /// </summary>
        /// <returns></returns>
        [UsAttr()]
        public IActionResult ConfigGet()
        {
            // A non-null result from the administrator check ends the request here; null lets it
            // continue.
            IActionResult temp = OPowerTools.UsK_Power_IsAdministrator_View(LoginUserInfo);
            if (temp != null) return temp;

            _apiresult.data = KBasicConfigTools.Us_Core_AiAgent_Config();

            USTemp = UsJSONTools.UsReturnAPIResultEntity(_apiresult, false);
            return Content(USTemp);
        }

        /// <summary>
        /// 保存配置项
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [UsAttr()]
        public IActionResult ConfigSave()
        {
            IActionResult temp = OPowerTools.UsK_Power_IsAdministrator_View(LoginUserInfo);
            if (temp != null) return temp;

            KAIAgentEntity opara = new KAIAgentEntity();
            UsUserMVCToolsDictToEntity(opara);
            // The save's return value becomes the API result that is serialized below.
            _apiresult.result = KBasicConfigTools.Us_Core_AiAgent_Config_Save(opara);

            // The module name is set before logging so the log entry and the response share it.
            sModeInfo = sModeName;
            // The log records the submitted entity under the edit function type even when the save
            // result is false.
            Log(_funcKey, sModeInfo, opara, false);

            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, sModeInfo);//返回结果
            return Content(USTemp);
        }


        /// <summary>
        /// 连接超时测试
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public IActionResult ConfigTest()
        {
            return null;
        }
        #endregion
    }
}
