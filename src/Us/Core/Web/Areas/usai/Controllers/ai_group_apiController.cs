/*
 * Exposes the same page and JSON endpoints for tb_ai_group_api rows, routed as
 * /usai/ai_group_api/{action}. The view actions just render. The list, get, add-or-edit and delete
 * actions all route their reads and writes through one injected IKS_BLLService. Writes share an
 * order: map request data into an entity, label it with sModeName and the row's apiid, call the
 * service, log, then wrap the result with that label. Get and update both work on the entity
 * field.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Us.Core.FrameWork;
using Us.Core.Entity;
using Us.Core.FrameWork.Utils;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.UsOBasic;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using Us.Standard.UsTools;
using Us.Core.Resources;

namespace Us.Core.Web.Areas.usai.Controllers
{
    [Area("usai")]
    [Route("/usai/[controller]/[action]")]
    [Tags("API合成组明细")]
    public class ai_group_apiController: BaseIOPController, IUsControllerV2
    {
        /// <summary>
        /// Business service supplied by dependency injection; it holds all data access for these
        /// rows.
        /// </summary>
        private IKS_BLLService<tb_ai_group_api, tb_ai_group_api_dto_search> res;
        /// <summary>
        /// Reused by the get and update actions; fields left from an earlier call on this instance
        /// stay until overwritten.
        /// </summary>
        private tb_ai_group_api entity = new tb_ai_group_api();
        public string sModeName = "API合成组明细";
        public FuncMVC _funcKey = FuncMVC.Index;
        public ai_group_apiController(IKS_BLLService<tb_ai_group_api, tb_ai_group_api_dto_search> service)
        {
            // Replaces the inline module name with the KRC_Page resource text.
            sModeName = KRC_Page.Page_ai_group_api;
            res = service;
        }

        public IActionResult Index()
        {
            return View();
        }
        public IActionResult List()
        {
            return View();
        }
        public IActionResult Edit()
        {
            return View();
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_group_api_dto_search))]
        [SwaggerQueryParameters(typeof(dto_entity_page))]
        [ProducesResponseType(typeof(APIResultKTList<tb_ai_group_api_dto_search_response>), StatusCodes.Status200OK)]
        public IActionResult USGetList()
        {
            //对象赋值 begin
            tb_ai_group_api_dto_search m = new tb_ai_group_api_dto_search();
            // The ref parameter means paging values taken from the URL are kept in kss_page for
            // the GetList call below.
            m = (tb_ai_group_api_dto_search)m.UsURLToObject(ref kss_page);
            //对象赋值 end
            _apiresult = res.GetList(m, ref kss_page);
            // Sends _apiresult.data, not the full result wrapper returned by the other actions.
            return KSControlTools.Ok(_apiresult.data);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        /// <returns></returns>
        [UsAttr(AttrType.UsWriteLog)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_group_api_dto_get))]
        [ProducesResponseType(typeof(APIResultKT<tb_ai_group_api_dto_get_response>), StatusCodes.Status200OK)]
        public IActionResult UsGetEntity()
        {
            // The id query parameter is read with an empty default and converted before the
            // lookup.
            entity.id = UsURLTools.UsGetURLParaCore("id", "").Ext_ToInt();
            _apiresult = res.GetEntityByEntity(entity);
            return KSControlTools.Ok(_apiresult);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <returns></returns>
        [UsAttr(AttrType.UsWriteLog)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerQueryParameters(typeof(tb_ai_group_api_dto_get))]
        [SwaggerRequestBody(typeof(tb_ai_group_api_dto_get_response), "请求体")]
        [ProducesResponseType(typeof(APIResult), StatusCodes.Status200OK)]
        public IActionResult UsUpdate()
        {
            // The mode parameter is compared in lowercase; only "usupdate" edits, and every other
            // value, empty included, creates a new row.
            string us = UsURLTools.UsGetURLParaCore("us", "").ToLower();
            // Mapping happens before the branch, so both labels can show the posted apiid.
            this.UsUserMVCToolsDictToEntity(entity, true);
            if (us != "usupdate")
            {
                sModeInfo = UsConst.sHTMLAddstr + sModeName + "[" + entity.apiid + "]";
                _apiresult = res.AddByEntity(entity);
            }
            else
            {
                sModeInfo = UsConst.sHTMLEditstr + sModeName + "[" + entity.apiid + "]";
                // Applied after mapping, so the URL id decides which row is updated.
                entity.id = UsURLTools.UsGetURLParaCore("id", "").Ext_ToInt();
                _apiresult = res.UpdateByEntity(entity);
            }
            this.LogKss(_funcKey, sModeInfo, entity);
            // The service result is rewrapped with the label before being returned.
            _apiresult = KSControlTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return KSControlTools.Ok(_apiresult);
        }
        /// <summary>
        ///  删除
        /// </summary>
        /// <returns></returns>
        [UsAttr(AttrType.UsWriteLog)]
        [HttpPost]
        [SwaggerExport("AI功能")]
        [SwaggerRequestBody(typeof(dto_entity_delete), "请求体")]
        [ProducesResponseType(typeof(APIResult), StatusCodes.Status200OK)]
        public IActionResult UsDelete()
        {
            this.UsUserMVCToolsDictToEntity(kss_del_entity, true);
            _apiresult = res.DeleteByEntity(kss_del_entity);
            sModeInfo = UsConst.sHTMLDetelestr + sModeName + "[" + kss_del_entity.id + "]";
            this.LogKss(_funcKey, sModeInfo, entity);
            _apiresult = KSControlTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return KSControlTools.Ok(_apiresult);
        }
    }
}
