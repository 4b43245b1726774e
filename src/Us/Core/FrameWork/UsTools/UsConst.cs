using System.Linq;
using Us.Core.Entity;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// Texts that head an operation-log entry.
    /// </summary>
    public static class UsConst
    {
        public static string sHTMLAddstr = "新增";
        public static string sHTMLEditstr = "修改";
        public static string sHTMLDetelestr = "删除";
    }

    public static class UsExten
    {
        /// <summary>
        /// "1,2" as the SQL list "'1','2'" (quotes doubled inside); no ids gives "''".
        /// </summary>
        public static string UsSplitIn(string ids)
        {
            string[] items = (ids ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            return items.Length == 0 ? "''" : string.Join(",", items.Select(s => "'" + s.Replace("'", "''") + "'"));
        }
    }

    public static class UsDataTableTools
    {
        /// <summary>
        /// Drops the named columns (comma separated) from the page's rows.
        /// </summary>
        public static void UsDataTableRemoveColumns(ref UsPage page, string columns)
        {
            foreach (string c in columns.Split(','))
            {
                if (page.dt.Columns.Contains(c))
                {
                    page.dt.Columns.Remove(c);
                }
            }
        }
    }

    public static class UsAnalyTools
    {
        public static Us_DashboardInfo_Para Us_DashboardInfo_Get_Para()
        {
            return new Us_DashboardInfo_Para();
        }
    }
}
