/*
 * Handles personal knowledge-base articles. It returns the index, list and edit views, a JSON list
 * limited to the current user's name, a single-article lookup, a combined add/update action and a
 * delete action. The add/update and delete actions write a log entry and return an API result
 * built from a resource-based message. All actions work on the shared entity field within one
 * request.
 */
using System;
using System.Collections.Generic;

using Microsoft.AspNetCore.Mvc;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsTools;
using Us.Core.Entity;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;
using Us.Core.Resources;


namespace Us.Core.Web.Areas.uscore.Controllers
{
    [Area("uscore")]
    public class PKB_ArticleController : BaseIOPController, IUsControllerV2
    {
        IBLLService<TB_PKB_Article> res;

        IDBService<DBInterface> resdb;

        /// <summary>
        /// Filled by binding inside each action and then passed to the service.
        /// </summary>
        TB_PKB_Article entity = new TB_PKB_Article();

        public string sModeName = "个人知识库";

        /// <summary>
        /// 默认无输入输出、日志记录
        /// </summary>
        public FuncMVC _funcKey = FuncMVC.V5_view;

        public PKB_ArticleController(IBLLService<TB_PKB_Article> service,
            IDBService<DBInterface> _resdb)
        {
            sModeName = KRC_Page.Page_PKB_Article;
            res = service;
            resdb = _resdb;
        }

        #region 视图

        public IActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// 知识的详细信息查看视图
        /// </summary>
        /// <returns></returns>
        public IActionResult List()
        {
            return View();
        }
        /// <summary>
        /// 编辑知识视图
        /// </summary>
        /// <returns></returns>
        public IActionResult Edit()
        {
            return View();
        }
        #endregion


        /// <summary>
        ///  获取列表
        /// </summary>
        /// <returns></returns>
        public IActionResult USGetList()
        {
            entity = (TB_PKB_Article)UsURLTools.UsURLToObject(entity, ref pPage);
            // Set after URL binding, so the list always uses the logged-in user's name as
            // sCreateBy.
            entity.sCreateBy = UsLoginHelper.GetUserName(LoginUserInfo);
            _apiresult = res.GetList(entity, ref pPage);
            if (_apiresult.result == 0)
            {
                USTemp = UsJSONTools.UsToolsPageToJson(pPage);
            }
            else
            {
                USTemp = UsJSONTools.UsReturnAPIResult(_apiresult);
            }
            return Content(USTemp);
        }
        /// <summary>
        ///  获取下拉框
        /// </summary>
        /// <returns></returns>
        public IActionResult UsGetSelect()
        {
            return null;
        }
        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public IActionResult UsGetEntity()
        {
            // Copies URL parameters onto the entity before the lookup.
            KPblTools.UrlParaEntity(entity);
            _apiresult = res.GetEntityByEntity(entity);
            return Content(_apiresult.ToJSONString());
        }
        /// <summary>
        /// 更新实例
        /// </summary>
        /// <returns></returns>
        public IActionResult UsUpdate()
        {
            // Any "us" value other than "usupdate" (compared case-insensitively) takes the add
            // path.
            string su = UsURLTools.UsGetURLParaCore("us").ToLower();
            UsUserMVCToolsDictToEntity(entity);
            if (su != "usupdate")
            {
                // The bound iID is cleared, so an add never reuses an ID sent by the client.
                entity.iID = null;
                sModeInfo = UsConst.sHTMLAddstr + sModeName
                    + "[" + entity.sAName + "]";
                _apiresult = res.AddByEntity(entity);
            }
            else
            {
                sModeInfo = UsConst.sHTMLEditstr + sModeName
                  + "[" + entity.sAName + "]";
                // URL parameters are applied to the entity after the posted values are bound.
                KPblTools.UrlParaEntity(entity);
                _apiresult = res.UpdateByEntity(entity);
            }

            // The log is written whatever the add or update returned. The message holds the
            // article name.
            Log(_funcKey, sModeInfo, entity);
            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return Content(USTemp);
        }

        /// <summary>
        /// 删除实例
        /// </summary>
        /// <returns></returns>
        public IActionResult UsDelete()
        {
            UsUserMVCToolsDictToEntity(entity);
            _apiresult = res.DeleteByEntity(entity);

            // The delete message names the article by its iID, not by its name.
            sModeInfo = UsConst.sHTMLDetelestr + sModeName
                + "[" + entity.iID + "]";
            Log(_funcKey, sModeInfo, entity);
            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return Content(USTemp);
        }
    }
}
