using System.Linq;
using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// Search suggestions; the search is a KSuggestionMain whose data is a KSuggestion_Para.
    /// </summary>
    public class Suggestion<T> : ISuggestion<T>
    {
        static KSuggestion_Para Para(T search)
        {
            return (KSuggestion_Para)((KSuggestionMain)(object)search).data;
        }

        static APIResult Find(T search, string sql, Dictionary<string, object> pars)
        {
            KSuggestion_Para pl = Para(search);
            pars["@search"] = pl.search ?? "";
            pars["@key"] = pl.key ?? "";
            return new APIResult() { data = UsDBHelper.Query(sql, pars) };
        }

        /// <summary>
        /// Entries of the dictionary key (codeof) whose name holds search.
        /// </summary>
        public APIResult GetDictSuggestion(T search, T entity)
        {
            return Find(search, "select codeid, codename from tb_systemdictionary where codeof=@key and instr(codename, @search) > 0 order by id",
                new Dictionary<string, object>());
        }

        /// <summary>
        /// Users (those the token store has seen) whose name holds search.
        /// </summary>
        public APIResult GetUserSuggestion(T search, T entity)
        {
            return Find(search, "select distinct userid, username from tb_usertoken where instr(username, @search) > 0 order by userid",
                new Dictionary<string, object>());
        }

        /// <summary>
        /// Menus whose name holds search; a non-empty otherkey (menu ids) restricts them.
        /// </summary>
        public APIResult GetSelectSuggestion(T search, T entity)
        {
            Dictionary<string, object> pars = new Dictionary<string, object>();
            string sIn = "";
            string[] ids = (Para(search).otherkey ?? "").Split(',', System.StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length > 0)
            {
                for (int i = 0; i < ids.Length; i++)
                {
                    pars["@m" + i] = ids[i];
                }
                sIn = " and menuid in (" + string.Join(",", pars.Keys) + ")";
            }
            return Find(search, "select menuid, menuname, mnurl from tb_systemmenu where isdel='0' and instr(menuname, @search) > 0" + sIn + " order by showid",
                pars);
        }
    }
}
