using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// Table access for T: the table is T's name in lower case, its columns are named by
    /// UsEntityTools. A set property filters a list or a get by equality (a date property by its
    /// start); every table has the key id.
    /// </summary>
    public class BLLService<T> : IBLLService<T>
    {
        protected readonly string sTable = typeof(T).Name.ToLowerInvariant();

        protected static APIResult Fail(string msg)
        {
            return new APIResult() { result = -1, msg = msg };
        }

        /// <summary>
        /// Runs a call, answering a database error as a failed result.
        /// </summary>
        protected static APIResult Run(Func<APIResult> f)
        {
            try
            {
                return f();
            }
            catch (SqliteException ex)
            {
                return Fail(ex.Message);
            }
        }

        protected string Where(object filter, Dictionary<string, object> pars)
        {
            List<string> parts = new List<string>();
            foreach (PropertyInfo p in UsEntityTools.Properties(filter.GetType()))
            {
                object v = p.GetValue(filter);
                if (v == null || v is string s && s == "")
                {
                    continue;
                }
                string name = "@w" + pars.Count;
                string col = UsEntityTools.ColumnName(p.Name);
                parts.Add(UsEntityTools.IsDate(p.Name) ? col + " like " + name + " || '%'" : col + " = " + name);
                pars[name] = v;
            }
            return parts.Count == 0 ? "" : " where " + string.Join(" and ", parts);
        }

        /// <summary>
        /// One page of the rows that the filter matches, sorted by the page's field when it is a
        /// column; sets page.count to the number of all matching rows.
        /// </summary>
        protected DataTable List(object filter, dto_entity_page page)
        {
            Dictionary<string, object> pars = new Dictionary<string, object>();
            string sWhere = Where(filter, pars);
            page.count = Convert.ToInt32(UsDBHelper.Scalar("select count(*) from " + sTable + sWhere, pars));
            string sOrder = " order by id";
            if (!string.IsNullOrEmpty(page.field) && UsDBHelper.TableColumns(sTable).Contains(page.field.ToLowerInvariant()))
            {
                sOrder = " order by " + page.field.ToLowerInvariant() + (string.Equals(page.order, "desc", StringComparison.OrdinalIgnoreCase) ? " desc" : " asc");
            }
            int iLimit = page.limit > 0 ? page.limit.Value : 10;
            int iPage = page.page > 0 ? page.page.Value : 1;
            pars["@limit"] = iLimit;
            pars["@offset"] = (iPage - 1) * iLimit;
            return UsDBHelper.Query("select * from " + sTable + sWhere + sOrder + " limit @limit offset @offset", pars);
        }

        protected T Get(object filter)
        {
            Dictionary<string, object> pars = new Dictionary<string, object>();
            string sWhere = Where(filter, pars);
            if (sWhere == "")
            {
                return default;
            }
            DataTable dt = UsDBHelper.Query("select * from " + sTable + sWhere + " limit 1", pars);
            return dt.Rows.Count == 0 ? default : (T)new UsDBHelper().DataRowToEntity(dt.Rows[0], Activator.CreateInstance<T>());
        }

        /// <summary>
        /// Fills the table's createby, createdate and updatedate columns that the values leave
        /// unset: the signed-in user and now.
        /// </summary>
        void Stamp(Dictionary<string, object> vals, bool bAdd)
        {
            string[] cols = UsDBHelper.TableColumns(sTable);
            DateTime now = UsKDateTools.Now();
            if (bAdd && cols.Contains("createby") && !vals.ContainsKey("createby"))
            {
                vals["createby"] = UsLoginHelper.GetUserName(UsLoginHelper.LoginUser());
            }
            if (bAdd && cols.Contains("createdate") && !vals.ContainsKey("createdate"))
            {
                vals["createdate"] = now;
            }
            if (cols.Contains("updatedate"))
            {
                vals["updatedate"] = now;
            }
        }

        public APIResult GetList(T entity, ref UsPage page)
        {
            return GetList(new UsOtherKey(), entity, ref page);
        }

        /// <summary>
        /// The key's variants don't change a list.
        /// </summary>
        public APIResult GetList(UsOtherKey key, T entity, ref UsPage page)
        {
            UsPage p = page;
            return Run(() =>
            {
                p.dt = List(entity, p);
                return new APIResult() { data = p.dt };
            });
        }

        public APIResult GetEntityByEntity(T entity)
        {
            return Run(() =>
            {
                T e = Get(entity);
                return e == null ? Fail("not found") : new APIResult() { data = e };
            });
        }

        /// <summary>
        /// Inserts the set values and writes the new id back into the entity.
        /// </summary>
        public APIResult AddByEntity(T entity)
        {
            return Run(() =>
            {
                Dictionary<string, object> vals = UsEntityTools.Values(entity);
                Stamp(vals, true);
                string sql = "insert into " + sTable + " (" + string.Join(",", vals.Keys) + ") values ("
                    + string.Join(",", vals.Keys.Select(k => "@" + k)) + "); select last_insert_rowid();";
                object id = UsDBHelper.Scalar(sql, vals.ToDictionary(kv => "@" + kv.Key, kv => kv.Value));
                PropertyInfo p = UsEntityTools.Property(typeof(T), "id");
                p?.SetValue(entity, UsEntityTools.ToType(id, p.PropertyType));
                return new APIResult() { data = entity };
            });
        }

        /// <summary>
        /// Updates the set values of the row with the entity's id.
        /// </summary>
        public APIResult UpdateByEntity(T entity)
        {
            return Run(() =>
            {
                Dictionary<string, object> vals = UsEntityTools.Values(entity);
                if (!vals.TryGetValue("id", out object id))
                {
                    return Fail("no id");
                }
                vals.Remove("id");
                Stamp(vals, false);
                Dictionary<string, object> pars = vals.ToDictionary(kv => "@" + kv.Key, kv => kv.Value);
                pars["@id"] = id;
                int n = UsDBHelper.Execute("update " + sTable + " set " + string.Join(",", vals.Keys.Select(k => k + "=@" + k)) + " where id=@id", pars);
                return n == 0 ? Fail("not found") : new APIResult() { data = entity };
            });
        }

        public APIResult DeleteByEntity(T entity)
        {
            PropertyInfo p = UsEntityTools.Property(typeof(T), "id");
            return Delete(p.GetValue(entity));
        }

        protected APIResult Delete(object id)
        {
            return Run(() =>
            {
                int n = id == null ? 0 : UsDBHelper.Execute("delete from " + sTable + " where id=@id", new Dictionary<string, object> { ["@id"] = id });
                return n == 0 ? Fail("not found") : new APIResult();
            });
        }

        public UsDBHelper UsGetDBTools()
        {
            return new UsDBHelper();
        }
    }

    /// <summary>
    /// Table access for TEntity searched by TSearch, whose properties are columns of TEntity.
    /// </summary>
    public class KS_BLLService<TEntity, TSearch> : BLLService<TEntity>, IKS_BLLService<TEntity, TSearch>
    {
        /// <summary>
        /// data is an APIResultKTList: the page's rows and the total count.
        /// </summary>
        public APIResult GetList(TSearch search, ref dto_entity_page page)
        {
            dto_entity_page p = page;
            return Run(() =>
            {
                DataTable dt = List(search, p);
                UsDBHelper db = new UsDBHelper();
                List<TEntity> rows = dt.Rows.Cast<DataRow>().Select(r => (TEntity)db.DataRowToEntity(r, Activator.CreateInstance<TEntity>())).ToList();
                return new APIResult() { data = new APIResultKTList<TEntity>() { count = p.count, data = rows } };
            });
        }

        public APIResult DeleteByEntity(dto_entity_delete entity)
        {
            return Delete(entity.id);
        }
    }

    /// <summary>
    /// Raw database access for controllers; none calls it yet.
    /// </summary>
    public class DBService<T> : IDBService<T>
    {
    }
}
