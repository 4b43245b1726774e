using System.Globalization;
using System.Linq;
using System.Text.Json;
using Us.Core.Entity;
using Us.Core.FrameWork.Utils;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// Reads the current request's URL and body.
    /// </summary>
    public static class UsURLTools
    {
        static HttpRequest Request
        {
            get
            {
                return UsAppTools.Current.Request;
            }
        }

        public static IEnumerable<KeyValuePair<string, string>> UsQueryValues()
        {
            return Request.Query.Select(q => new KeyValuePair<string, string>(q.Key, q.Value.ToString())).ToList();
        }

        /// <summary>
        /// The posted form fields, or the top-level keys of a JSON object body.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> UsBodyValues()
        {
            if (Request.HasFormContentType)
            {
                return Request.Form.Select(f => new KeyValuePair<string, string>(f.Key, f.Value.ToString())).ToList();
            }
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            if (Request.ContentType == null || !Request.ContentType.Contains("json"))
            {
                return values;
            }
            Request.EnableBuffering();
            Request.Body.Position = 0;
            string sBody = new StreamReader(Request.Body).ReadToEndAsync().GetAwaiter().GetResult();
            Request.Body.Position = 0;
            using (JsonDocument doc = JsonDocument.Parse(sBody == "" ? "{}" : sBody))
            {
                if (doc.RootElement.ValueKind == JsonValueKind.Object)
                {
                    foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                    {
                        string v;
                        switch (p.Value.ValueKind)
                        {
                            case JsonValueKind.String:
                                v = p.Value.GetString();
                                break;
                            case JsonValueKind.Null:
                                v = null;
                                break;
                            default:
                                v = p.Value.GetRawText();
                                break;
                        }
                        values.Add(new KeyValuePair<string, string>(p.Name, v));
                    }
                }
            }
            return values;
        }

        public static string UsGetURLParaCore(string key, string defaultValue = "")
        {
            string s = Request.Query[key];
            return string.IsNullOrEmpty(s) ? defaultValue : s;
        }

        /// <summary>
        /// A posted form field, or the default when it is missing, empty or, with bNumber, not a
        /// number.
        /// </summary>
        public static string UsGetFormParaCore(string key, string defaultValue, bool bNumber)
        {
            string s = Request.HasFormContentType ? Request.Form[key].ToString() : "";
            if (string.IsNullOrEmpty(s) || bNumber && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
            {
                return defaultValue;
            }
            return s;
        }

        /// <summary>
        /// Maps the URL's values onto the entity (with bForm over the posted form's) and its
        /// page, field and order onto the page.
        /// </summary>
        public static object UsURLToObject(object entity, ref UsPage page, bool bForm = false)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            if (bForm)
            {
                values.AddRange(UsBodyValues());
            }
            values.AddRange(UsQueryValues());
            UsEntityTools.ToEntity(entity, values);
            UsEntityTools.ToEntity(page, UsQueryValues());
            return entity;
        }
    }

    public static class UsKURLTools
    {
        /// <summary>
        /// The request's host as the browser sent it, with its port.
        /// </summary>
        public static string UsK_GetOth_HostShort(HttpRequest request)
        {
            return request.Host.Value ?? "";
        }
    }

    public static class KSS_Basic_Tools
    {
        /// <summary>
        /// Maps the URL's values onto the search object and its paging onto the page.
        /// </summary>
        public static object UsURLToObject(this object search, ref dto_entity_page page)
        {
            UsEntityTools.ToEntity(search, UsURLTools.UsQueryValues());
            UsEntityTools.ToEntity(page, UsURLTools.UsQueryValues());
            return search;
        }
    }

    public static class KPblTools
    {
        /// <summary>
        /// Applies the URL's values onto the entity, over what it holds.
        /// </summary>
        public static void UrlParaEntity(object entity)
        {
            UsEntityTools.ToEntity(entity, UsURLTools.UsQueryValues());
        }
    }
}
