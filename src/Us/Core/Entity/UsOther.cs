namespace Us.Core.Entity
{
    /// <summary>
    /// The database that DBService works on.
    /// </summary>
    public class DBInterface
    {
    }

    /// <summary>
    /// The question a client asks the AI agent through the proxy.
    /// </summary>
    public class AiProxyRequest
    {
        public string question { get; set; }
    }

    /// <summary>
    /// A search-suggestion request; data is its KSuggestion_Para.
    /// </summary>
    public class KSuggestionMain
    {
        public object data { get; set; }
    }

    public class KSuggestion_Para
    {
        public string search { get; set; }
        public string key { get; set; }
        /// <summary>
        /// A comma separated id list.
        /// </summary>
        public string otherkey { get; set; }
    }

    /// <summary>
    /// A tree move: node cid goes under node pid.
    /// </summary>
    public class ZtreeMoveSaveEntity
    {
        public int? pid { get; set; }
        public int? cid { get; set; }
    }

    /// <summary>
    /// Tree-select parameters of the URL: okey "2" adds the All node, inputs names the fields the
    /// selected node fills.
    /// </summary>
    public class UsTreeSelectPara
    {
        public string okey { get; set; }
        public string inputs { get; set; }
    }

    public class Us_DashboardInfo_Para
    {
        public string oid { get; set; }
        public string userid { get; set; }
    }

    public class UsK_Captcha_Draw_Run
    {
        public int _codeLength { get; set; } = 4;
        public int _imageWidth { get; set; } = 100;
        public int _imageHeight { get; set; } = 40;
        public int _fontSize { get; set; } = 28;
        public bool _isDrawLine { get; set; } = true;
        public bool _isDrawPixel { get; set; } = true;
    }
}
