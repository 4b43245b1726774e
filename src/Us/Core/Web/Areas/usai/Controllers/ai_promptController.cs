/*
 * Serves the pages for AI prompt records and JSON endpoints that list, fetch, add or update, and
 * delete those records through an injected business service. Each endpoint reads request
 * parameters, calls the service, stores the result in the inherited _apiresult and returns it
 * through KSControlTools.Ok. The write endpoints also build a description string, log it with
 * base.LogKss, and then wrap the result together with that description.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using Us.Core.Entity;

using Us.Core.FrameWork;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.Web.Areas.usai.Controllers
{
    //获取Web接口 或 视图
    [Area("usai")]
    [Route("/usai/[controller]/[action]")]
    [Tags("AI提示词")]
    public class ai_promptController : BaseIOPController, IUsControllerV2
    {
        /// <summary>
        /// Set only by the constructor; every data action goes through this service.
        /// </summary>
        IKS_BLLService<tb_ai_prompt, tb_ai_prompt_dto_search> res;
        //当前实体
        tb_ai_prompt entity = new tb_ai_prompt();

        //功能描述
        public string sModeName = "AI提示词";
        /// <summary>
        /// Passed as the function key to every LogKss call, including the delete.
        /// </summary>
        public FuncMVC _funcKey = FuncMVC.Index;

        /// <summary>
        /// 依赖注入构造函数
        /// </summary>
        /// <param name="service"></param>
        public ai_promptController(IKS_BLLService<tb_ai_prompt, tb_ai_prompt_dto_search> service)
        {
            // Replaces the literal default with the resource text, so log descriptions use the
            // resource name.
            sModeName = Us.Core.Resources.KRC_Page.Page_ai_prompt;
            this.res = service;
        }
        public IActionResult Index()
        {
            return View();
        }
        //列表页面
        public IActionResult List()
        {
            return View();
        }
        //编辑页面
        public IActionResult Edit()
        {
            return View();
        }
        [HttpGet]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_prompt_dto_search))]
        [SwaggerQueryParameters(typeof(dto_entity_page))]
        [ProducesResponseType(typeof(APIResultKTList<tb_ai_prompt_dto_search_response>), StatusCodes.Status200OK)]
        //获取Web接口 或 视图
        public IActionResult USGetList()
        {
            tb_ai_prompt_dto_search m = new tb_ai_prompt_dto_search();
            // Fills the search fields from the URL and, by ref, the inherited kss_page paging
            // values, which GetList then receives by ref as well.
            m = (tb_ai_prompt_dto_search)KSS_Basic_Tools.UsURLToObject(m, ref kss_page);
            _apiresult = res.GetList(m, ref kss_page);
            // Only the data part of the result is returned, unlike the other endpoints, which
            // return the whole result object.
            return KSControlTools.Ok(_apiresult.data);
        }
        [UsAttr(AttrType.NeedToken)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_prompt_dto_get))]
        [ProducesResponseType(typeof(APIResultKT<tb_ai_prompt_dto_get_response>), StatusCodes.Status200OK)]
        /// <summary>
        /// 取实体
        /// </summary>
        public IActionResult UsGetEntity()
        {
            // Reads the "id" URL parameter with an empty-string default before the integer
            // conversion.
            entity.id = UsURLTools.UsGetURLParaCore("id", "").Ext_ToInt();
            _apiresult = res.GetEntityByEntity(entity);
            //返回结果集
            return KSControlTools.Ok(_apiresult);
        }

        /// <summary>
        /// 修改方法
        /// </summary>
        [UsAttr(AttrType.NeedToken)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_prompt_dto_get))]
        [SwaggerRequestBody(typeof(tb_ai_prompt_dto_get_response), "请求体")]
        [ProducesResponseType(typeof(APIResult), StatusCodes.Status200OK)]
        public IActionResult UsUpdate()
        {
            // Lowercased so that "UsUpdate" matches; for example, us=UsUpdate takes the update
            // branch, and any other value or a missing parameter adds a new record.
            string us = UsURLTools.UsGetURLParaCore("us", "").ToLower();
            // Posted values fill entity before the branch, so promptname is available for both
            // descriptions.
            base.UsUserMVCToolsDictToEntity(entity, true);

            if (us != "usupdate")
            {
                sModeInfo = UsConst.sHTMLAddstr + sModeName + "[" + entity.promptname + "]";
                _apiresult = res.AddByEntity(entity);
            }
            else
            {
                sModeInfo = UsConst.sHTMLEditstr + sModeName + "[" + entity.promptname + "]";
                //取实体
                entity.id = UsURLTools.UsGetURLParaCore("id", "").Ext_ToInt();
                // The id from the URL is assigned after the posted values are mapped, so it
                // replaces any id that came in the body.
                _apiresult = res.UpdateByEntity(entity);
            }

            //保存日志
            base.LogKss(_funcKey, sModeInfo, entity, false);
            // The description built above is handed over together with the service result.
            _apiresult = KSControlTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return KSControlTools.Ok(_apiresult);
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        [UsAttr(AttrType.NeedToken)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerRequestBody(typeof(dto_entity_delete), "请求体")]
        [ProducesResponseType(typeof(APIResult), StatusCodes.Status200OK)]
        public IActionResult UsDelete()
        {
            // Delete input maps into the inherited kss_del_entity; the description is built after
            // the delete and uses that entity's id.
            base.UsUserMVCToolsDictToEntity(kss_del_entity, true);
            _apiresult = res.DeleteByEntity(kss_del_entity);
            sModeInfo = UsConst.sHTMLDetelestr + sModeName + "[" + kss_del_entity.id + "]";

            //保存日志
            base.LogKss(_funcKey, sModeInfo, entity, false);
            _apiresult = KSControlTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return KSControlTools.Ok(_apiresult);
        }
    }
}
