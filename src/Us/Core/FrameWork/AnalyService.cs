/*
 * Gathers one user's dashboard figures: the number of collected menus plus row counts from five
 * tables, each filtered by the user id. Every figure is a separate query through UsDBHelper, each
 * on its own connection, and all of them share one parameter dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// A user's dashboard figures.
    /// </summary>
    public class AnalyService<T> : IAnalyService<T>
    {
        /// <summary>
        /// key.oKey is a Us_DashboardInfo_Para; data holds the counts of what the program keeps
        /// for that user.
        /// </summary>
        public APIResult GetAnaly(UsOtherKey key)
        {
            // oKey must be a Us_DashboardInfo_Para; any other type throws on the cast.
            Us_DashboardInfo_Para pl = (Us_DashboardInfo_Para)key.oKey;
            // @k is the user id followed by -1 (for example, user 42 gives 42-1) and is the ckey
            // looked up below; @u serves the counts.
            Dictionary<string, object> pars = new Dictionary<string, object> { ["@u"] = pl.userid, ["@k"] = pl.userid + "-1" };
            // When no row is found, the query yields null and Convert.ToString turns it into an
            // empty string, so the collection count becomes 0.
            string sMenus = Convert.ToString(UsDBHelper.Scalar("select cmenuid from tb_syscollection where ckey=@k", pars));
            // Counts the comma-separated ids, skipping empty pieces: 3,7,,9 gives 3.
            Dictionary<string, object> data = new Dictionary<string, object>
            {
                ["oid"] = pl.oid,
                ["userid"] = pl.userid,
                ["collection"] = sMenus.Split(',', StringSplitOptions.RemoveEmptyEntries).Length,
                ["news"] = Count("select count(*) from tb_sysnews where createby=@u", pars),
                ["log"] = Count("select count(*) from tb_systemlog where userid=@u", pars),
                ["pkbtree"] = Count("select count(*) from tb_pkb_tree where createby=@u", pars),
                ["pkbarticle"] = Count("select count(*) from tb_pkb_article where createby=@u", pars),
                ["upload"] = Count("select count(*) from tb_uploadfile where userid=@u", pars)
            };
            return new APIResult() { data = data };
        }

        /// <summary>
        /// count(*) comes back as a 64-bit integer and is narrowed to int.
        /// </summary>
        static int Count(string sql, Dictionary<string, object> pars)
        {
            return Convert.ToInt32(UsDBHelper.Scalar(sql, pars));
        }
    }
}
