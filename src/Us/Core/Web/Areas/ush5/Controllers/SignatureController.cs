/*
 * Renders the ush5 area's default signature view through OBaseController rather than the plain MVC
 * Controller.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Us.Core.FrameWork.UsOBasic;

namespace Us.Core.Web.Areas.ush5.Controllers
{
    [Area("ush5")]
    public class SignatureController : OBaseController
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
