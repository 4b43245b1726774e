/*
 * Builds the admin dashboard. Index loads the current user's saved shortcut collection, fetches
 * the matching menu rows and renders them as HTML tiles into ViewBag. The other actions answer
 * ajax calls with JSON for the news list, the operation log and the per-user statistics. Each JSON
 * action fills the inherited pPage, _apiresult and USTemp within one request, then returns USTemp
 * as raw content.
 */
using System;
using System.Data;
using System.Linq;

using Microsoft.AspNetCore.Mvc;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsTools;

using Us.Core.Entity;
using Us.Core.Resources;


using Us.Core.FrameWork.Utils;
using Us.Core.FrameWork.UsOBasic;

using Us.Core.FrameWork.UsDBTools;



namespace Us.Core.Web.Areas.uscore.Controllers
{
    [Area("uscore")]
    public class DashboardIndexController : BaseIOPController
    {
        IBLLService<TB_SysCollection> res;
        IBLLService<TB_SysNews> resnews;
        IBLLService<TB_SystemLog> reslog;
        /// <summary>
        /// Starts as the lookup key and is then replaced by the lookup result, which may be null.
        /// The view receives the final object as ViewBag.Collentity.
        /// </summary>
        TB_SysCollection entity = new TB_SysCollection();

        public string sModeName = "后台首页";

        public FuncMVC _funcKey = FuncMVC.V5_view;

        IAnalyService<TB_SysCollection> ias;

        public DashboardIndexController(IBLLService<TB_SysCollection> service,
            IBLLService<TB_SysNews> _resnews,
            IBLLService<TB_SystemLog> _reslog,
            IAnalyService<TB_SysCollection> _ias)
        {
            // Replaces the field initializer with the resource text for this page.
            sModeName = KRC_Page.Page_DashboardIndex;
            res = service;
            resnews = _resnews;
            reslog = _reslog;
            ias = _ias;
        }

        public IActionResult Index()
        {
            UsGetCollection();
            return View();
        }

        public void UsGetCollection()
        {
            // The collection key is the user id with "-1" appended, so user id "42" gives key
            // "42-1".
            string sC = LoginUserInfo.userid + "-1";
            entity.sCKey = sC;
            entity = (TB_SysCollection)res.GetEntityByEntity(entity).data;
            string sdefIDs = "1574,1575,1576,1577,1578,1579,1515,1504";
            sdefIDs = "";
            // A stored record counts only when it has an iID. Otherwise a new, unsaved entity is
            // built with the same key and an empty menu list, so the view never receives null.
            if (entity != null &&
                !string.IsNullOrEmpty(entity.iID))
            {
                sdefIDs = entity.sCMenuID;
            }
            else
            {
                entity = new TB_SysCollection();
                entity.sCMenuID = sdefIDs;
                entity.sCKey = sC;
            }
            //选择默认菜单，显示功能
            sdefIDs = UsExten.UsSplitIn(sdefIDs);
            // The ID list is inserted into IN(...) by string.Format, so its formatting comes from
            // UsSplitIn. Ordering by showid fixes the order of the tiles.
            sSQL = "select * from tb_systemmenu "
                + " where isdel='0' and MenuID in({0}) order by showid asc";
            sSQL = string.Format(sSQL, sdefIDs);
            DataTable dt = new DataTable();

            // The placeholders are {0} for the icon, {1} for the name, {2} for the href and {3}
            // for extra attributes. They are filled with Replace, not string.Format.
            string sTemp = @"<div class=""layui-col-xs3 layui-col-sm2 layui-col-md2"">
                                 <a href=""{2}"" {3}>
                                    <i class=""us-icon us-iconfunc"">{0}</i>
                                    <cite>{1}</cite>
                                </a>
                            </div>
";

            res.UsGetDBTools().ExecuteSQL(sSQL, ref dt);
            string sfunc = "";
            string sTempAll = "";
            string sattr = "";
            string slink = "";
            // One tile is built per menu row. With no rows, ViewBag.Collection becomes an empty
            // string.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                TB_SystemMenu entitymenu = new TB_SystemMenu();
                entitymenu = (TB_SystemMenu)res.UsGetDBTools().DataRowToEntity(dr, entitymenu);
                if (string.IsNullOrEmpty(entitymenu.sLarryIcon))
                {
                    // Menus without an icon get this default glyph.
                    entitymenu.sLarryIcon = "&#xe6cc;";
                }
                sattr = "";
                //获取链接菜单点击连接
                {
                    // Dashes are removed from the GUID before it is put into the link query
                    // string.
                    entitymenu.sMGUID = entitymenu.sMGUID.Replace("-", "");
                    // Menus that target _blank get a real link that opens a new page. All others
                    // get javascript:void(0) and carry their name, url and icon in a usdata
                    // attribute for page script.
                    if (entitymenu.sMTarget == "_blank")
                    {
                        //菜单目标是blank，直接跳转新页面
                        sattr = "target=\"_blank\" ";
                        string st = entitymenu.sMNURL.ToLower();
                        // Appends "?1=1" when there is no query string, so "&menuid=" always
                        // follows a query. For example, "/a/b" becomes "/a/b?1=1&menuid=...". The
                        // URL has already been lowercased at this point.
                        if (st.IndexOf("?") < 0)
                        {
                            st = st + "?1=1";
                        }
                        // The icon is passed without its "&#" prefix, so "&#x..." travels as
                        // "x...".
                        st = st + "&menuid=" + entitymenu.sMGUID + "&icon=" + entitymenu.sLarryIcon.Replace("&#", "");
                        slink = st;
                    }
                    else
                    {
                        string st = entitymenu.sMNURL.ToLower();
                        if (st.IndexOf("?") < 0)
                        {
                            st = st + "?1=1";
                        }
                        st = st + "&menuid=" + entitymenu.sMGUID + "&icon=" + entitymenu.sLarryIcon.Replace("&#", "");
                        slink = "javascript:void(0)";
                        sattr = "usdata=\"{'name':'{0}','url':'{1}','usicon':'{2}'}\"";
                        // In this branch the built URL appears only inside usdata, not in the
                        // href.
                        sattr = sattr.Replace("{0}", entitymenu.sMenuName).Replace("{1}", st).Replace("{2}", entitymenu.sLarryIcon);
                    }
                }
                // Each row starts again from the untouched template.
                sfunc = sTemp;
                sfunc = sfunc.Replace("{0}", entitymenu.sLarryIcon)
                    .Replace("{1}", entitymenu.sMenuName)
                    .Replace("{2}", slink)
                    .Replace("{3}", sattr);

                sTempAll = sTempAll + sfunc;
            }

            ViewBag.Collection = sTempAll;

            ViewBag.Collentity = entity;
        }

        /// <summary>
        /// 获取新闻列表json数据
        /// </summary>
        /// <returns>新闻列表</returns>
        public IActionResult USGetListNews()
        {
            TB_SysNews entity = new TB_SysNews();
            // Binds the URL query onto the entity and the paging state into pPage.
            entity = (TB_SysNews)UsURLTools.UsURLToObject(entity, ref pPage);
            // These two values are set after binding, so URL values for sIsEnable and sCreateBy
            // are overwritten.
            entity.sIsEnable = "1";
            entity.sCreateBy = UsLoginHelper.GetUserName(LoginUserInfo);
            _apiresult = resnews.GetList(entity, ref pPage);
            if (_apiresult.result == 0)
            {
                // The ninfo column is removed from the page data before it is serialized.
                UsDataTableTools.UsDataTableRemoveColumns(ref pPage, "ninfo");
                USTemp = UsJSONTools.UsToolsPageToJson(pPage);
            }
            else
            {
                USTemp = UsJSONTools.UsReturnAPIResult(_apiresult);
            }
            return Content(USTemp);
        }


        /// <summary>
        ///  获取操作记录
        /// </summary>
        /// <returns></returns>
        public ActionResult USGetListLog()
        {
            TB_SystemLog entity = new TB_SystemLog();
            entity = (TB_SystemLog)UsURLTools.UsURLToObject(entity, ref pPage);
            // The create date is read from the "createdate" URL parameter and set on its own,
            // apart from the general binding.
            entity.dCreateDate = UsURLTools.UsGetURLParaCore("createdate");
            entity.sUserID = UsLoginHelper.GetUserName(LoginUserInfo);
            // The inherited Key is set before the list call that receives it.
            Key.Key = UsEnumOtherKey._nl;
            _apiresult = reslog.GetList(Key, entity, ref pPage);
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
        /// 获取用户统计信息
        /// </summary>
        /// <returns></returns>
        public IActionResult DashboardUser()
        {
            // oid and userid are overwritten from the login, whatever the request parameters said.
            Us_DashboardInfo_Para pl = UsAnalyTools.Us_DashboardInfo_Get_Para();
            pl.oid = LoginUserInfo.oid;
            pl.userid = LoginUserInfo.userid;
            UsOtherKey ouskey = new UsOtherKey()
            {
                oKey = pl
            };
            _apiresult = ias.GetAnaly(ouskey);
            // The whole API result is serialized as is, whether it reports success or error.
            USTemp = UsJSONTools.SerializeObject(_apiresult);
            return Content(USTemp);
        }
    }
}
