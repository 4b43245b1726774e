/*
 * Fixed Chinese display strings for page titles and upload messages, held as public static fields
 * that any code can read or reassign at run time.
 */
namespace Us.Core.Resources
{
    /// <summary>
    /// Page names.
    /// </summary>
    public static class KRC_Page
    {
        public static string Page_DashboardIndex = "后台首页";
        public static string Page_PKB_Article = "个人知识库";
        public static string Page_PKB_Tree = "知识分类";
        public static string Page_UploadFile = "文件上传";
        /// <summary>
        /// The four AI titles below are the same strings the AI table tests expect inside the
        /// "新增…[name]" and "删除…[id]" result messages.
        /// </summary>
        public static string Page_ai_group = "API合成组";
        public static string Page_ai_group_api = "API合成组明细";
        public static string Page_ai_log = "AI调用功能日志";
        public static string Page_ai_prompt = "AI提示词";
    }

    /// <summary>
    /// Basic messages.
    /// </summary>
    public static class KRC_Basic
    {
        public static string CWeb_NoFileUploaded = "没有上传的文件";
        public static string CWeb_Uploading = "已上传分块：";
        public static string CWeb_SelectUploadFile = "请选择要上传的文件";
        public static string CWeb_UploadFailed = "上传失败";
    }
}
