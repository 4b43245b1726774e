/*
 * Holds one set of JSON rules and the helpers that use them. Configure installs a naming policy
 * that delegates to UsEntityTools.ColumnName, case-insensitive reading, unescaped Unicode output
 * and three converters, and it is applied both to the shared Options and to MVC's options. The
 * UsReturnAPIResult overloads and UsToolsPageToJson all end in SerializeObject, and KSControlTools
 * either wraps that output in a JSON response or prefixes a result's message.
 */
using System.Data;
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;
using Us.Core.FrameWork.Utils;
using Us.Standard.UsTools;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// The program's JSON: members named by column (UsEntityTools), dates as yyyy-MM-dd HH:mm:ss,
    /// a table as an array of row objects, an exception as its message.
    /// </summary>
    public static class UsJSONTools
    {
        /// <summary>
        /// Built once when the class is first used; every helper below shares it.
        /// </summary>
        public static readonly JsonSerializerOptions Options = Configure(new JsonSerializerOptions());

        class ColumnNaming : JsonNamingPolicy
        {
            public override string ConvertName(string name)
            {
                // Every member name, including those of anonymous objects, passes through
                // ColumnName.
                return UsEntityTools.ColumnName(name);
            }
        }

        class DateConverter : JsonConverter<DateTime>
        {
            public override DateTime Read(ref Utf8JsonReader reader, Type t, JsonSerializerOptions o)
            {
                // Parses with the invariant culture; a JSON null makes GetString return null and
                // Parse throw.
                return DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture);
            }

            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions o)
            {
                // Writes to the second with no time zone: fractions and the DateTime kind are
                // dropped.
                writer.WriteStringValue(value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
        }

        class TableConverter : JsonConverter<DataTable>
        {
            public override DataTable Read(ref Utf8JsonReader reader, Type t, JsonSerializerOptions o)
            {
                // Tables can only be written, not read.
                throw new NotSupportedException();
            }

            public override void Write(Utf8JsonWriter writer, DataTable dt, JsonSerializerOptions o)
            {
                // Each row becomes an object keyed by the raw column names, which bypass the
                // naming policy.
                writer.WriteStartArray();
                foreach (DataRow r in dt.Rows)
                {
                    writer.WriteStartObject();
                    foreach (DataColumn c in dt.Columns)
                    {
                        writer.WritePropertyName(c.ColumnName);
                        // DBNull is written as null; other values are serialized by their runtime
                        // type with the same options, so a DateTime cell uses DateConverter.
                        JsonSerializer.Serialize(writer, r[c] is DBNull ? null : r[c], o);
                    }
                    writer.WriteEndObject();
                }
                writer.WriteEndArray();
            }
        }

        class ExceptionConverter : JsonConverter<Exception>
        {
            public override bool CanConvert(Type t)
            {
                // Widened to every Exception subclass; without this override the converter would
                // match only Exception itself.
                return typeof(Exception).IsAssignableFrom(t);
            }

            public override Exception Read(ref Utf8JsonReader reader, Type t, JsonSerializerOptions o)
            {
                throw new NotSupportedException();
            }

            public override void Write(Utf8JsonWriter writer, Exception ex, JsonSerializerOptions o)
            {
                // Only the message is written; the type, stack trace and inner exceptions are left
                // out.
                writer.WriteStringValue(ex.Message);
            }
        }

        /// <summary>
        /// Sets the program's JSON rules on o (also MVC's, for Json()).
        /// </summary>
        public static JsonSerializerOptions Configure(JsonSerializerOptions o)
        {
            o.PropertyNamingPolicy = new ColumnNaming();
            // Reading matches member names regardless of case.
            o.PropertyNameCaseInsensitive = true;
            // All Unicode ranges are allowed, so Chinese text is written as is rather than as
            // escapes.
            o.Encoder = JavaScriptEncoder.Create(UnicodeRanges.All);
            o.Converters.Add(new DateConverter());
            o.Converters.Add(new TableConverter());
            o.Converters.Add(new ExceptionConverter());
            return o;
        }

        public static string SerializeObject(object o)
        {
            return JsonSerializer.Serialize(o, Options);
        }

        public static string UsReturnAPIResult(APIResult r)
        {
            return SerializeObject(r);
        }

        public static string UsReturnAPIResult(APIResult r, string info)
        {
            // Prefixes info onto r's message before serializing, which changes r itself.
            return SerializeObject(KSControlTools.UsReturnAPIResult(r, info));
        }

        /// <summary>
        /// YearToTime is the format every date is written in.
        /// </summary>
        public static string UsReturnAPIResult(APIResult r, UsDateToolsFormat format)
        {
            return SerializeObject(r);
        }

        /// <summary>
        /// The result with its data entity; bIgnoreNull leaves out members that are null.
        /// </summary>
        public static string UsReturnAPIResultEntity(APIResult r, bool bIgnoreNull)
        {
            // Copies Options, so the null handling applies only to this call.
            JsonSerializerOptions o = new JsonSerializerOptions(Options)
            {
                DefaultIgnoreCondition = bIgnoreNull ? JsonIgnoreCondition.WhenWritingNull : JsonIgnoreCondition.Never
            };
            return JsonSerializer.Serialize(r, o);
        }

        /// <summary>
        /// The grid format: {"code":0,"msg":msg,"count":N,"data":[rows]}.
        /// </summary>
        public static string UsToolsPageToJson(UsPage page, string msg = "")
        {
            // code is always 0; count and data come from page.
            return SerializeObject(new { code = 0, msg, page.count, data = page.dt });
        }
    }

    public static class KSControlTools
    {
        /// <summary>
        /// The value as a JSON response.
        /// </summary>
        public static IActionResult Ok(object value)
        {
            // Uses the same Options as SerializeObject, with status 200 and a UTF-8 JSON content
            // type.
            return new ContentResult() { Content = UsJSONTools.SerializeObject(value), ContentType = "application/json; charset=utf-8", StatusCode = StatusCodes.Status200OK };
        }

        /// <summary>
        /// Puts the text of what was done before the result's message.
        /// </summary>
        public static APIResult UsReturnAPIResult(APIResult r, string info)
        {
            // For example, info Save with msg timeout gives Save: timeout, and with no msg it
            // gives just Save; r is changed in place and returned.
            r.msg = string.IsNullOrEmpty(r.msg) ? info : info + ": " + r.msg;
            return r;
        }
    }
}
