using Us.Core.Entity;
using Us.Core.FrameWork.UsOBasic;

namespace Us.Core.Web
{
    /// <summary>
    /// Base of the list-and-edit controllers: OBaseController with the paging, delete and key
    /// objects that they hand to the services.
    /// </summary>
    public abstract class BaseIOPController : OBaseController
    {
        protected string sSQL = "";
        protected UsPage pPage = new UsPage();
        protected dto_entity_page kss_page = new dto_entity_page();
        protected dto_entity_delete kss_del_entity = new dto_entity_delete();
        protected UsOtherKey Key = new UsOtherKey();
        protected int iReturn = 0;
    }
}
