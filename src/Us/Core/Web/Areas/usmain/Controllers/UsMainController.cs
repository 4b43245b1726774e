/*
 * Declares two usmain-area controllers: DashboardController's Index returns the literal text
 * "index", and UsMainController's Index renders its default view.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Us.Core.Web.Areas.usmain.Controllers
{
    [Area("usmain")]
    public class DashboardController : Controller
    {
        public IActionResult Index()
        {
            return Content("index");
        }
    }

    [Area("usmain")]
    public class UsMainController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
