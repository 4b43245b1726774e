using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Us.Core.FrameWork.Utils
{
    /// <summary>
    /// The one rule that names columns after entity properties, used for tables, request keys and
    /// JSON alike: a property with a lower-case type prefix (sTName, iID, dCreateDate) is the rest
    /// in lower case (tname, id, createdate); any other property is its name in lower case.
    /// </summary>
    public static class UsEntityTools
    {
        public static string ColumnName(string sProperty)
        {
            if (sProperty.Length > 1 && char.IsLower(sProperty[0]) && char.IsUpper(sProperty[1]))
            {
                return sProperty.Substring(1).ToLowerInvariant();
            }
            return sProperty.ToLowerInvariant();
        }

        /// <summary>
        /// A date property (d prefix) is matched by its start, so "2026-12-15" finds that day.
        /// </summary>
        public static bool IsDate(string sProperty)
        {
            return sProperty.Length > 1 && sProperty[0] == 'd' && char.IsUpper(sProperty[1]);
        }

        public static PropertyInfo[] Properties(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToArray();
        }

        public static PropertyInfo Property(Type t, string sColumn)
        {
            return Properties(t).FirstOrDefault(p => string.Equals(ColumnName(p.Name), sColumn, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Sets every value whose key names a property of the entity, in order, so a later value
        /// wins. Unknown keys and values that don't convert are skipped.
        /// </summary>
        public static object ToEntity(object entity, IEnumerable<KeyValuePair<string, string>> values)
        {
            foreach (KeyValuePair<string, string> kv in values)
            {
                PropertyInfo p = Property(entity.GetType(), kv.Key);
                if (p == null)
                {
                    continue;
                }
                try
                {
                    p.SetValue(entity, ToType(kv.Value, p.PropertyType));
                }
                catch (Exception)
                {
                }
            }
            return entity;
        }

        /// <summary>
        /// Converts a request or database value to the property type; empty gives null (or the
        /// default of a non-nullable value type).
        /// </summary>
        public static object ToType(object value, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            string s = value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (u == typeof(string))
            {
                return s;
            }
            if (string.IsNullOrEmpty(s))
            {
                return u == t && u.IsValueType ? Activator.CreateInstance(u) : null;
            }
            if (u.IsEnum)
            {
                return Enum.ToObject(u, long.Parse(s, CultureInfo.InvariantCulture));
            }
            if (u == typeof(DateTime))
            {
                return DateTime.Parse(s, CultureInfo.InvariantCulture);
            }
            if (u == typeof(bool))
            {
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("on", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(s, u, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The entity's set (non-null) values by column name.
        /// </summary>
        public static Dictionary<string, object> Values(object entity)
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            foreach (PropertyInfo p in Properties(entity.GetType()))
            {
                object v = p.GetValue(entity);
                if (v == null)
                {
                    continue;
                }
                d[ColumnName(p.Name)] = v;
            }
            return d;
        }
    }
}
