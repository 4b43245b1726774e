/*
 * Integration tests for the four usai tables, each reached under /usai/{table}/ with the same
 * action names. The theory runs add, list, update, get and delete for one table as a dedicated
 * user. It then reads that user's system log through the data layer to count the logged entries.
 * Other tests cover paging with a total count, the us query switch that turns an update into an
 * add, deleting an id that does not exist, and the Index, List and Edit pages.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// The usai tables: ai_group, ai_group_api, ai_log, ai_prompt.
    /// </summary>
    [Collection("app")]
    public class AiTableTests
    {
        readonly UsApp app;

        public AiTableTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// Posts the body as JSON and parses the response into the result/msg/data envelope.
        /// </summary>
        static async Task<JsonElement> PostJson(HttpClient c, string url, object body)
        {
            return await UsApp.Json(await c.PostAsJsonAsync(url, body));
        }

        [Theory]
        [InlineData("ai_group", "groupname", "API合成组")]
        [InlineData("ai_group_api", "apiid", "API合成组明细")]
        [InlineData("ai_log", "questioncontent", "AI调用功能日志")]
        [InlineData("ai_prompt", "promptname", "AI提示词")]
        public async Task AddSearchGetUpdateDelete_AreLogged(string table, string field, string mode)
        {
            // One user per table keeps this case's system log rows apart from the other theory
            // cases and tests.
            string user = "ai-" + table;
            HttpClient c = app.Client(app.SignIn(user));
            string u = "/usai/" + table + "/";
            string name = "x-" + table;
            JsonElement add = await PostJson(c, u + "UsUpdate", new Dictionary<string, object> { [field] = name });
            Assert.Equal(0, add.GetProperty("result").GetInt32());
            // The add message is "新增", then the page title, then the name in brackets.
            Assert.Equal("新增" + mode + "[" + name + "]", add.GetProperty("msg").GetString());
            int id = add.GetProperty("data").GetProperty("id").GetInt32();
            // A second row under another name, so the list filtered by the first name must hold
            // exactly one row.
            await PostJson(c, u + "UsUpdate", new Dictionary<string, object> { [field] = "y-" + table });

            JsonElement list = await UsApp.Json(await c.GetAsync(u + "USGetList?" + field + "=" + name));
            Assert.Equal(1, list.GetProperty("count").GetInt32());
            Assert.Equal(id, list.GetProperty("data")[0].GetProperty("id").GetInt32());

            // With us=USUPDATE the row is chosen by the query id; the id 999999 in the body must
            // not redirect the update.
            JsonElement upd = await PostJson(c, u + "UsUpdate?us=USUPDATE&id=" + id, new Dictionary<string, object> { ["id"] = 999999, [field] = "z-" + table });
            Assert.Equal(0, upd.GetProperty("result").GetInt32());
            JsonElement one = await UsApp.Json(await c.PostAsync(u + "UsGetEntity?id=" + id, null));
            Assert.Equal("z-" + table, one.GetProperty("data").GetProperty(field).GetString());

            JsonElement del = await PostJson(c, u + "UsDelete", new { id });
            Assert.Equal(0, del.GetProperty("result").GetInt32());
            Assert.Equal("删除" + mode + "[" + id + "]", del.GetProperty("msg").GetString());
            // After the delete, searching for the updated name finds nothing.
            Assert.Equal(0, (await UsApp.Json(await c.GetAsync(u + "USGetList?" + field + "=z-" + table))).GetProperty("count").GetInt32());

            UsPage page = new UsPage() { limit = 50 };
            // The log filter uses this user and the model "Index".
            app.Service<IBLLService<TB_SystemLog>>().GetList(new TB_SystemLog() { sUserID = user, sLogModel = "Index" }, ref page);
            // Four logged actions are expected: two adds, the update and the delete; list and get
            // calls add none.
            Assert.Equal(4, page.count);
            // Row 3 is the last of the four, so the rows come back oldest first and the delete is
            // logged last.
            Assert.Equal("删除" + mode + "[" + id + "]", page.dt.Rows[3]["logtitle"]);
        }

        [Fact]
        public async Task List_PagesWithTotalCount()
        {
            HttpClient c = app.Client(app.SignIn("ai-page"));
            for (int i = 1; i <= 3; i++)
            {
                await UsApp.PostForm(c, "/usai/ai_prompt/UsUpdate", ("promptname", "page-p"), ("promptcontent", "c" + i));
            }
            // Three rows sorted by promptcontent descending give c3, c2 on page 1 and only c1 on
            // page 2, while count still reports all 3.
            JsonElement list = await UsApp.Json(await c.GetAsync("/usai/ai_prompt/USGetList?promptname=page-p&page=2&limit=2&field=promptcontent&order=desc"));
            Assert.Equal(3, list.GetProperty("count").GetInt32());
            Assert.Equal(1, list.GetProperty("data").GetArrayLength());
            Assert.Equal("c1", list.GetProperty("data")[0].GetProperty("promptcontent").GetString());
        }

        [Fact]
        public async Task Update_WithUsOtherThanUsUpdate_Adds()
        {
            HttpClient c = app.Client(app.SignIn("ai-add"));
            // Any us value other than USUPDATE adds a new row, even though id=1 is given.
            JsonElement add = await PostJson(c, "/usai/ai_group/UsUpdate?us=usadd&id=1", new { groupname = "added-by-us" });
            Assert.Equal(0, add.GetProperty("result").GetInt32());
            Assert.Equal(1, (await UsApp.Json(await c.GetAsync("/usai/ai_group/USGetList?groupname=added-by-us"))).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task Delete_OfMissingId_Fails()
        {
            JsonElement del = await PostJson(app.Client(app.SignIn("ai-del")), "/usai/ai_log/UsDelete", new { id = 987654 });
            Assert.Equal(-1, del.GetProperty("result").GetInt32());
            // StartsWith because the failure message continues after the bracketed id.
            Assert.StartsWith("删除AI调用功能日志[987654]", del.GetProperty("msg").GetString());
        }

        [Theory]
        [InlineData("ai_group")]
        [InlineData("ai_group_api")]
        [InlineData("ai_log")]
        [InlineData("ai_prompt")]
        public async Task Pages(string table)
        {
            HttpClient c = app.Client(app.SignIn("ai-pages"));
            foreach (string page in new[] { "Index", "List", "Edit" })
            {
                HttpResponseMessage r = await c.GetAsync("/usai/" + table + "/" + page);
                Assert.Equal(HttpStatusCode.OK, r.StatusCode);
                // The Edit page embeds the usupdate URL and the Index and List pages embed
                // usgetlist, all in lower case.
                Assert.Contains("/usai/" + table + "/" + (page == "Edit" ? "usupdate" : "usgetlist"), await r.Content.ReadAsStringAsync());
            }
        }
    }
}
