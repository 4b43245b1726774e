using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;
using Us.Core.FrameWork.Utils;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// A tree kept in T's table: each row's parentid names its parent (0 at the top level), and
    /// T's first property ending in "Name" is the node's name.
    /// </summary>
    public class TreeSelectService<T> : BLLService<T>, ITreeSelectService<T>
    {
        /// <summary>
        /// The rows the entity's set values match, as nodes {id, pId, name}; with Key All a node
        /// "全部" (id 0) heads them, so the top level hangs under it.
        /// </summary>
        public APIResult UsEditTreeSelect(UsOtherKey key, T entity)
        {
            return Run(() =>
            {
                PropertyInfo pName = UsEntityTools.Properties(typeof(T)).First(p => p.Name.EndsWith("Name"));
                Dictionary<string, object> pars = new Dictionary<string, object>();
                DataTable dt = UsDBHelper.Query("select id, parentid, " + UsEntityTools.ColumnName(pName.Name) + " from " + sTable
                    + Where(entity, pars) + " order by id", pars);
                List<Dictionary<string, object>> nodes = new List<Dictionary<string, object>>();
                if (key.Key == UsEnumOtherKey.All)
                {
                    nodes.Add(Node(0, -1, "全部"));
                }
                nodes.AddRange(dt.Rows.Cast<DataRow>().Select(r => Node(r[0], r[1], r[2])));
                return new APIResult() { data = nodes };
            });
        }

        static Dictionary<string, object> Node(object id, object pId, object name)
        {
            return new Dictionary<string, object> { ["id"] = id, ["pId"] = pId is DBNull ? null : pId, ["name"] = name is DBNull ? null : name };
        }

        /// <summary>
        /// Moves node cid under node pid.
        /// </summary>
        public APIResult UsEditTreeMoveSave(ZtreeMoveSaveEntity sub)
        {
            return Run(() =>
            {
                int n = UsDBHelper.Execute("update " + sTable + " set parentid=@pid where id=@cid",
                    new Dictionary<string, object> { ["@pid"] = sub.pid, ["@cid"] = sub.cid });
                return n == 0 ? Fail("not found") : new APIResult();
            });
        }
    }
}
