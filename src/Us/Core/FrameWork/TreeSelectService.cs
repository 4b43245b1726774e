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
                DataTable dt = UsDBHelper.Query("select id, parentid as pId, " + UsEntityTools.ColumnName(pName.Name) + " as name from " + sTable
                    + Where(entity, pars) + " order by id", pars);
                if (key.Key == UsEnumOtherKey.All)
                {
                    DataRow all = dt.NewRow();
                    all.ItemArray = new object[] { 0, -1, "全部" };
                    dt.Rows.InsertAt(all, 0);
                }
                return new APIResult() { data = dt };
            });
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
