using System.Data;

namespace Us.Core.Entity
{
    /// <summary>
    /// The result envelope every service call and JSON endpoint answers with: result 0 is success.
    /// </summary>
    public class APIResult
    {
        public int result { get; set; }
        public string msg { get; set; } = "";
        public object data { get; set; }

        public string ToJSONString()
        {
            return Us.Core.FrameWork.UsTools.UsJSONTools.SerializeObject(this);
        }
    }

    /// <summary>
    /// An APIResult whose data is one T (the response shape named in the API attributes).
    /// </summary>
    public class APIResultKT<T> : APIResult
    {
    }

    /// <summary>
    /// An APIResult whose data is a page of T rows, with the total row count.
    /// </summary>
    public class APIResultKTList<T> : APIResult
    {
        public int count { get; set; }
    }

    /// <summary>
    /// Paging and sort read from the query (page, limit, field, order); count is the total that a
    /// list call found.
    /// </summary>
    public class dto_entity_page
    {
        public int? page { get; set; }
        public int? limit { get; set; }
        public string field { get; set; }
        public string order { get; set; }
        public int count { get; set; }
    }

    /// <summary>
    /// A page of a list kept as a table, as the grid views read it.
    /// </summary>
    public class UsPage : dto_entity_page
    {
        public DataTable dt { get; set; } = new DataTable();
    }

    /// <summary>
    /// The body of a delete: the id of the row.
    /// </summary>
    public class dto_entity_delete
    {
        public int? id { get; set; }
    }

    /// <summary>
    /// The extra key handed to a service call: Key selects a variant, oKey carries parameters.
    /// </summary>
    public class UsOtherKey
    {
        public Us.Core.FrameWork.UsEnumOtherKey Key { get; set; }
        public object oKey { get; set; }
    }
}
