using Us.Standard.UsTools;

namespace Us.Core.Entity
{
    /// <summary>
    /// The token store (tb_usertoken): one row per signed-in user.
    /// </summary>
    public class TB_UserToken
    {
        public int? id { get; set; }
        public string token { get; set; }
        public string userid { get; set; }
        public string username { get; set; }
        public string oid { get; set; }
        /// <summary>
        /// 1 for an administrator.
        /// </summary>
        public int? isadmin { get; set; }
        public UsTokenState? tstate { get; set; }
        public DateTime? tendtime { get; set; }
    }

    /// <summary>
    /// Operation log (tb_systemlog).
    /// </summary>
    public class TB_SystemLog
    {
        public int? iID { get; set; }
        public string sUserID { get; set; }
        public string sUserName { get; set; }
        public string sLogModel { get; set; }
        public string sLogTitle { get; set; }
        public string dCreateDate { get; set; }
    }

    /// <summary>
    /// A user's favourite menus (tb_syscollection): ckey "{userid}-1", cmenuid a list of menu ids.
    /// </summary>
    public class TB_SysCollection
    {
        public string iID { get; set; }
        public string sCKey { get; set; }
        public string sCMenuID { get; set; }
    }

    /// <summary>
    /// News (tb_sysnews); ninfo is the body.
    /// </summary>
    public class TB_SysNews
    {
        public int? iID { get; set; }
        public string sIsEnable { get; set; }
        public string sCreateBy { get; set; }
    }

    /// <summary>
    /// System menu (tb_systemmenu).
    /// </summary>
    public class TB_SystemMenu
    {
        public string sLarryIcon { get; set; }
        public string sMGUID { get; set; }
        public string sMTarget { get; set; }
        public string sMNURL { get; set; }
        public string sMenuName { get; set; }
    }

    /// <summary>
    /// Uploaded files (tb_uploadfile).
    /// </summary>
    public class TB_UploadFile
    {
        public int? iID { get; set; }
        public string sfkey { get; set; }
        public string sfname { get; set; }
        public string sfsize { get; set; }
        public string ssrc { get; set; }
        public string sfext { get; set; }
        public string sUserID { get; set; }
    }

    /// <summary>
    /// Knowledge base category (tb_pkb_tree).
    /// </summary>
    public class TB_PKB_Tree
    {
        public int? iID { get; set; }
        public string sTID { get; set; }
        public string sTName { get; set; }
        public int? iParentID { get; set; }
        public int? iShowID { get; set; }
        public string sIsOpen { get; set; }
        public string sDescription { get; set; }
        public string sCreateBy { get; set; }
    }

    /// <summary>
    /// Knowledge base article (tb_pkb_article), in the category treeid.
    /// </summary>
    public class TB_PKB_Article
    {
        public int? iID { get; set; }
        public int? iTreeID { get; set; }
        public string sAName { get; set; }
        public string sAInfo { get; set; }
        public string sCreateBy { get; set; }
    }
}
