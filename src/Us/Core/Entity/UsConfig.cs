namespace Us.Core.Entity
{
    /// <summary>
    /// Site settings (App_Data/config/K_Web_Config_Basic.json).
    /// </summary>
    public class K_Web_Config_Basic
    {
        /// <summary>
        /// The site's (organisation's) name.
        /// </summary>
        public string oname { get; set; }
        public string softname { get; set; }
        /// <summary>
        /// 0 turns auto-login off.
        /// </summary>
        public int web_login_auto_in { get; set; }
        public string adminindex { get; set; }
        public string adminindex_h5 { get; set; }
    }

    /// <summary>
    /// Setup state (App_Data/config/Us_Core_Setup_Set.json).
    /// </summary>
    public class Us_Core_Setup_Set
    {
        /// <summary>
        /// 0 while setup is unfinished.
        /// </summary>
        public int config_isfinish { get; set; }
        public string config_url { get; set; }
        public string adminindex { get; set; }
    }

    /// <summary>
    /// Upload settings (App_Data/config/Us_Core_Upload_Set.json).
    /// </summary>
    public class Us_Core_Upload_Set
    {
        /// <summary>
        /// Web path of the upload folder under wwwroot, ending in "/".
        /// </summary>
        public string uploadbasepath { get; set; }
        /// <summary>
        /// Allowed extensions, comma separated, without dots.
        /// </summary>
        public string allowext { get; set; }
        /// <summary>
        /// Largest file in bytes.
        /// </summary>
        public long maxsize { get; set; }
        public string msg_success_finish { get; set; }
        public string msg_ext_error { get; set; }
        public string msg_size_error { get; set; }
    }

    /// <summary>
    /// The AI agent that the proxy forwards to (App_Data/config/KAIAgentEntity.json).
    /// </summary>
    public class KAIAgentEntity
    {
        public string url { get; set; }
        public string key { get; set; }
        public string model { get; set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public int timeout { get; set; }
    }

    /// <summary>
    /// The UsAppSetting section of appsettings.json.
    /// </summary>
    public class UsAppSetting
    {
        public UsSystemConfig SystemConfig { get; set; } = new UsSystemConfig();
    }

    public class UsSystemConfig
    {
        public bool IsOnlyAPI { get; set; }
        public bool IsCheckShowLogin { get; set; }
        /// <summary>
        /// The hosts that may show the login pages, in one string.
        /// </summary>
        public string CheckShowLoginHost { get; set; } = "";
    }
}
