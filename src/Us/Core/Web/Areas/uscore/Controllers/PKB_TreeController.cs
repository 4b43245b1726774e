/*
 * Serves the knowledge-tree category records (TB_PKB_Tree) over MVC. The view actions only return
 * pages, while the Us* actions fill the entity field or a fresh object from request values, call
 * the business service or the tree-select service, and return the APIResult as JSON text through
 * Content. The list and tree-select queries set sCreateBy to the logged-in user's id before
 * calling the service. Add, edit and delete write a log entry whose text starts with the localized
 * module name.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;

using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;
namespace Us.Core.Web.Areas.uscore.Controllers
{
    /// <summary>
    /// 知识树
    /// </summary>
    [Area("uscore")]
    public class PKB_TreeController : BaseIOPController, IUsControllerV2, ITreeSelectController
    {
        /// <summary>
        /// res handles list, read, add, update and delete; tree handles tree-select data and node
        /// moves.
        /// </summary>
        IBLLService<TB_PKB_Tree> res = null;
        ITreeSelectService<TB_PKB_Tree> tree = null;
        IDBService<DBInterface> resdb = null;
        /// <summary>
        /// One instance per controller object; each action overwrites its fields from the request
        /// before using it.
        /// </summary>
        TB_PKB_Tree entity = new TB_PKB_Tree();
        public string sModeName = "知识分类";
        public FuncMVC _funcKey = FuncMVC.UsCore;
        public PKB_TreeController(IBLLService<TB_PKB_Tree> service,ITreeSelectService<TB_PKB_Tree> _tree,IDBService<DBInterface> _resdb)
        {
            // The localized resource value replaces the default name and appears in every log and
            // result message.
            sModeName = Resources.KRC_Page.Page_PKB_Tree;
            res = service;
            tree = _tree;
            resdb = _resdb;
        }
        #region Index
        public IActionResult Index()
        {
            return View();
        }
        #endregion
        #region List
        public IActionResult List()
        {
            return View();
        }
        #endregion
        #region Edit
        public IActionResult Edit()
        {
            return View();
        }
        #endregion

        #region USGetList
        public IActionResult USGetList()
        {
            // URL values fill both the entity and the paging state pPage.
            entity = (TB_PKB_Tree)UsURLTools.UsURLToObject(entity, ref pPage, true);
            // This runs after URL binding, so any sCreateBy sent in the URL is overwritten.
            entity.sCreateBy = LoginUserInfo.userid;
            _apiresult = res.GetList(entity, ref pPage);
            // A result of 0 returns the page data held in pPage; any other result returns the API
            // result itself.
            if (_apiresult.result == 0)
            {
                USTemp = UsJSONTools.UsToolsPageToJson(pPage, "");
            }
            else
            {
                USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, UsDateToolsFormat.YearToTime);
            }
            return Content(USTemp);
        }
        #endregion

        #region UsGetSelect
        public IActionResult UsGetSelect()
        {
            return null;
        }
        #endregion
        #region UsGetEntity
        public IActionResult UsGetEntity()
        {
            KPblTools.UrlParaEntity(entity);
            _apiresult = res.GetEntityByEntity(entity);
            return Content(_apiresult.ToJSONString());
        }
        #endregion
        #region UsUpdate
        public new IActionResult UsUpdate()
        {
            // The "us" parameter picks the branch: for example "UsUpdate" lowercases to "usupdate"
            // and updates, while any other value, or a missing one (default ""), adds.
            string sModeTemp = UsURLTools.UsGetURLParaCore("us", "").ToLower();
            UsUserMVCToolsDictToEntity(entity, true);
            if (sModeTemp != "usupdate")
            {
                // Clearing iID keeps an id in the posted values from being carried into the new
                // record.
                entity.iID = null;
                sModeInfo = UsConst.sHTMLAddstr + sModeName + "[" + entity.sTName + "]";
                _apiresult = res.AddByEntity(entity);
            }
            else
            {
                sModeInfo = UsConst.sHTMLEditstr + sModeName + "[" + entity.sTName + "]";             
                // In edit mode, URL parameters are applied after the form values have been bound.
                KPblTools.UrlParaEntity(entity);
                _apiresult = res.UpdateByEntity(entity);
            }
            // The log is written after the service call, whatever its result.
            Log(_funcKey, sModeInfo, entity);
            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return Content(USTemp);
        }

        #endregion
        #region UsDelete
        public IActionResult UsDelete()
        {
            UsUserMVCToolsDictToEntity(entity, true);
            _apiresult = res.DeleteByEntity(entity);
            // The delete message names the record by iID rather than by sTName.
            sModeInfo = UsConst.sHTMLDetelestr + sModeName + "[" + entity.iID + "]";
            Log(_funcKey, sModeInfo, entity);
            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult, sModeInfo);
            return Content(USTemp);
        }
        #endregion
        #region EditTreeSelect
        public IActionResult EditTreeSelect()
        {
            // Reads the tree-select parameters from the URL for the view.
            KControlTools.UsURLTreeSelectPara(this);
            return View();
        }
        #endregion
        #region UsEditTreeSelect
        public IActionResult UsEditTreeSelect()
        {
            entity = (TB_PKB_Tree)UsURLTools.UsURLToObject(entity, ref pPage, true);
            // Key starts at _nl on every call and becomes All only when the tree-select okey is "2".
            Key.Key = UsEnumOtherKey._nl;
            UsTreeSelectPara para = KControlTools.UsURLTreeSelectParaGet();
            if (para.okey == "2")
            {
                Key.Key = UsEnumOtherKey.All;
            }
            // Set after URL binding, as in USGetList.
            entity.sCreateBy = LoginUserInfo.userid;
            APIResult s = tree.UsEditTreeSelect(Key, entity);
            USTemp = UsJSONTools.UsReturnAPIResult(s, UsDateToolsFormat.YearToTime);
            return Content(USTemp);
        }
        #endregion
        #region UsEditTreeMoveSave
        public IActionResult UsEditTreeMoveSave()
        {
            ZtreeMoveSaveEntity sub = new ZtreeMoveSaveEntity();
            // Move requests bind into a new ZtreeMoveSaveEntity, not the shared entity field.
            UsUserMVCToolsDictToEntity(sub, true);
            APIResult s = tree.UsEditTreeMoveSave(sub);
            USTemp = UsJSONTools.UsReturnAPIResult(s, UsDateToolsFormat.YearToTime);
            return Content(USTemp);
        }
        #endregion

    }
}
