/*
 * Three POST endpoints return dictionary, user and select suggestions as JSON. Each builds the
 * same request entity through GetEntity and passes it as both arguments of the matching
 * suggestion-service call.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;
using Us.Core.FrameWork.Utils;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Standard.UsTools;
using Us.Standard.UsTools.Core;
using Microsoft.AspNetCore.Localization;

using System.Text.Encodings.Web;
using System.Text.Unicode;

namespace Us.Core.Web.Areas.uscore.Controllers
{
    //V10.29
    /// <summary>
    /// 后台搜索建议提示功能菜单
    /// </summary>
    [Area("uscore")]
    public class KSuggestionController : BaseIOPController
    {
        ISuggestion<KSuggestionMain> resSuggestion;
        public KSuggestionController(ISuggestion<KSuggestionMain> resSuggestion)
        {
            this.resSuggestion = resSuggestion;

        }

        [UsAttr(AttrType.None)]
        [HttpPost]
        public IActionResult GetDictSuggestion()
        {
            KSuggestionMain entity = GetEntity();
            // The same entity is passed as both arguments.
            _apiresult = resSuggestion.GetDictSuggestion(entity, entity);
            return Content(_apiresult.ToJSONString());
        }
        [UsAttr(AttrType.None)]
        [HttpPost]
        public IActionResult GetUserSuggestion()
        {
            KSuggestionMain entity = GetEntity();
            _apiresult = resSuggestion.GetUserSuggestion(entity, entity);
            return Content(_apiresult.ToJSONString());
        }
        [UsAttr(AttrType.None)]
        [HttpPost]
        public IActionResult GetSelectSuggestion()
        {
            KSuggestionMain entity = GetEntity();
            _apiresult = resSuggestion.GetSelectSuggestion(entity, entity);
            return Content(_apiresult.ToJSONString());
        }

        /// <summary>
        /// Binds request values onto KSuggestion_Para through the inherited
        /// UsUserMVCToolsDictToEntity. Search and key then go through UsSQLSearchBadCharV2, while
        /// otherkey goes through the _In variant.
        /// </summary>
        private KSuggestionMain GetEntity()
        {
            KSuggestion_Para pl = new KSuggestion_Para();
            UsUserMVCToolsDictToEntity(pl);
            pl.search = UsSQLCharSearchBad.UsSQLSearchBadCharV2(pl.search);
            pl.key = UsSQLCharSearchBad.UsSQLSearchBadCharV2(pl.key);
            pl.otherkey = UsSQLCharSearchBad.UsSQLSearchBadCharV2_In(pl.otherkey);

            // The service receives the parameters wrapped in data.
            KSuggestionMain entity = new KSuggestionMain()
            {
                data = pl,
            };
            return entity;
        }

    }
}
