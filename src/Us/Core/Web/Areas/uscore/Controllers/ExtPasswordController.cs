/*
 * Serves a password-generator page plus an endpoint that returns a generated password inside the
 * msg of the API result.
 */
using Microsoft.AspNetCore.Mvc;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Standard.UsTools;
using Us.Core.FrameWork;
using Us.Core.Entity;

using Microsoft.AspNetCore.Localization;
using Us.Core.Resources;
using Us.Core.FrameWork.Utils;

using System.Xml.Schema;
using Us.Core.FrameWork.UsDBTools;

namespace Us.Core.Web.Areas.uscore.Controllers
{
    [Area("uscore")]
    public class ExtPasswordController : BaseIOPController
    {
        public ActionResult DefPassword()
        {
            return View();
        }
        public ActionResult DefPasswordGet()
        {

            int il = 12;
            // The length comes from URL parameter "l" and defaults to "12". A parsed value of 0
            // also falls back to 12.
            string sl = UsURLTools.UsGetURLParaCore("l", "12");
            il = sl.Ext_ToInt();
            if (il == 0) { il = 12; }
            _apiresult.result = 0;
            _apiresult.msg = UsKPasswordTools.UsGetPassword(il, true, true, true, true);
            USTemp = UsJSONTools.UsReturnAPIResult(_apiresult);
            return Content(USTemp);
        }
    }
}
