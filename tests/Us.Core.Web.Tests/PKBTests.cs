/*
 * Exercises the knowledge-base category (PKB_Tree) and article (PKB_Article) endpoints through the
 * in-process host, asserting on the parsed JSON replies. Every test signs in its own user id,
 * because all classes in the "app" collection share one UsApp database and list endpoints only
 * return the caller's rows. AddTree, Get and UsApp.PostForm all go through UsApp.Json, so any
 * non-200 reply fails before a property is read. The logging test also reads the system-log table
 * directly through the business service, bypassing HTTP.
 */
using System.Net;
using System.Text.Json;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// Knowledge base: categories (PKB_Tree) and articles (PKB_Article).
    /// </summary>
    [Collection("app")]
    public class PKBTests
    {
        /// <summary>
        /// Shared fixture for the whole "app" collection, so rows written by other tests remain in
        /// the same database.
        /// </summary>
        readonly UsApp app;

        public PKBTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// Creates a category and returns the new id, asserting result 0 first so a refused insert
        /// fails here rather than later.
        /// </summary>
        static async Task<int> AddTree(HttpClient c, string name, string url = "/uscore/PKB_Tree/UsUpdate")
        {
            // The tid is derived from the name, e.g. "u1" gives "t-u1", which
            // Update_UrlValuesWinOverForm relies on to show that unposted fields survive an
            // update.
            JsonElement r = await UsApp.PostForm(c, url, ("tname", name), ("tid", "t-" + name));
            Assert.Equal(0, r.GetProperty("result").GetInt32());
            return r.GetProperty("data").GetProperty("id").GetInt32();
        }

        static async Task<JsonElement> Get(HttpClient c, string url)
        {
            return await UsApp.Json(await c.GetAsync(url));
        }

        [Fact]
        public async Task Categories_AddListGetUpdateDelete_AreLogged()
        {
            HttpClient c = app.Client(app.SignIn("pkb1"));
            int id = await AddTree(c, "cat1");

            // The count is 1 because this user owns only "cat1", and the tname filter would also
            // exclude any other row they had.
            JsonElement list = await Get(c, "/uscore/PKB_Tree/USGetList?tname=cat1&page=1&limit=10");
            Assert.Equal(1, list.GetProperty("count").GetInt32());
            // createby is never posted; the server fills it from the signed-in token's userid.
            Assert.Equal("pkb1", list.GetProperty("data")[0].GetProperty("createby").GetString());

            JsonElement one = await Get(c, "/uscore/PKB_Tree/UsGetEntity?id=" + id);
            Assert.Equal("cat1", one.GetProperty("data").GetProperty("tname").GetString());

            JsonElement del = await UsApp.PostForm(c, "/uscore/PKB_Tree/UsDelete", ("id", id.ToString()));
            Assert.Equal(0, del.GetProperty("result").GetInt32());
            // After deletion, UsGetEntity still answers 200 with a null data property rather than
            // an error.
            Assert.Equal(JsonValueKind.Null, (await Get(c, "/uscore/PKB_Tree/UsGetEntity?id=" + id)).GetProperty("data").ValueKind);

            // Limit 50 keeps all of this user's log rows on one page, so page.count and Rows[1]
            // come from the same result.
            UsPage page = new UsPage() { limit = 50 };
            app.Service<IBLLService<TB_SystemLog>>().GetList(new TB_SystemLog() { sUserID = "pkb1" }, ref page);
            Assert.Equal(2, page.count);
            // Exactly two log rows are expected for pkb1, and the second carries the deletion
            // title with the id in brackets, e.g. id 7 gives "删除知识分类[7]".
            Assert.Equal("删除知识分类[" + id + "]", page.dt.Rows[1]["logtitle"]);
        }

        [Fact]
        public async Task Add_WithoutUs_ClearsPostedId()
        {
            HttpClient c = app.Client(app.SignIn("pkb2"));
            int first = await AddTree(c, "a1");
            // With us set to anything other than UsUpdate, the posted id is dropped and a new row
            // is inserted, so the reply's id differs and the user ends up with two categories (a1
            // and a2).
            JsonElement r = await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate?us=other", ("id", first.ToString()), ("tname", "a2"));
            Assert.NotEqual(first, r.GetProperty("data").GetProperty("id").GetInt32());
            Assert.Equal(2, (await Get(c, "/uscore/PKB_Tree/USGetList")).GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task Update_UrlValuesWinOverForm()
        {
            HttpClient c = app.Client(app.SignIn("pkb3"));
            int id = await AddTree(c, "u1");
            // us=UsUpdate with an id marks this as an update. tname appears in both query and form
            // and the query value wins, while description appears only in the form and is still
            // stored.
            await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate?us=UsUpdate&id=" + id + "&tname=fromurl", ("tname", "fromform"), ("description", "kept"));
            JsonElement one = (await Get(c, "/uscore/PKB_Tree/UsGetEntity?id=" + id)).GetProperty("data");
            Assert.Equal("fromurl", one.GetProperty("tname").GetString());
            Assert.Equal("kept", one.GetProperty("description").GetString());
            // tid was not posted, so the update leaves the value from AddTree in place instead of
            // clearing it.
            Assert.Equal("t-u1", one.GetProperty("tid").GetString());
        }

        [Fact]
        public async Task List_ShowsOnlyOwnRows_EvenWithCreatorInQuery()
        {
            await AddTree(app.Client(app.SignIn("pkb4a")), "mine-a");
            HttpClient c = app.Client(app.SignIn("pkb4b"));
            await AddTree(c, "mine-b");
            // Both creator filters name another user, yet the server still restricts the list to
            // the signed-in pkb4b, so only "mine-b" comes back.
            JsonElement list = await Get(c, "/uscore/PKB_Tree/USGetList?sCreateBy=pkb4a&createby=pkb4a");
            Assert.Equal(1, list.GetProperty("count").GetInt32());
            Assert.Equal("mine-b", list.GetProperty("data")[0].GetProperty("tname").GetString());
        }

        [Fact]
        public async Task TreeSelect_AllNode_AndMoveChangesParent()
        {
            HttpClient c = app.Client(app.SignIn("pkb5"));
            int p = await AddTree(c, "parent");
            int ch = await AddTree(c, "child");

            JsonElement plain = (await Get(c, "/uscore/PKB_Tree/UsEditTreeSelect")).GetProperty("data");
            Assert.Equal(2, plain.GetArrayLength());
            // Before the move, the second node (child) has pId 0, i.e. top level.
            Assert.Equal(0, plain[1].GetProperty("pId").GetInt32());

            // pid is the new parent and cid is the node being moved.
            JsonElement moved = await UsApp.PostForm(c, "/uscore/PKB_Tree/UsEditTreeMoveSave", ("pid", p.ToString()), ("cid", ch.ToString()));
            Assert.Equal(0, moved.GetProperty("result").GetInt32());

            // okey=2 prepends an "全部" node, so two categories yield three entries and the child
            // shifts to index 2, now under p.
            JsonElement all = (await Get(c, "/uscore/PKB_Tree/UsEditTreeSelect?okey=2")).GetProperty("data");
            Assert.Equal(3, all.GetArrayLength());
            Assert.Equal("全部", all[0].GetProperty("name").GetString());
            Assert.Equal(p, all[2].GetProperty("pId").GetInt32());
            Assert.Equal("child", all[2].GetProperty("name").GetString());

            // A category posted with only tid has no name, and a move posting only cid leaves the
            // child with no parent. The select then reports JSON null for both: index 1 is the
            // child (pId null) and index 2 is the unnamed node (name null).
            await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate", ("tid", "unnamed"));
            await UsApp.PostForm(c, "/uscore/PKB_Tree/UsEditTreeMoveSave", ("cid", ch.ToString()));
            JsonElement nulls = (await Get(c, "/uscore/PKB_Tree/UsEditTreeSelect")).GetProperty("data");
            Assert.Equal(JsonValueKind.Null, nulls[1].GetProperty("pId").ValueKind);
            Assert.Equal(JsonValueKind.Null, nulls[2].GetProperty("name").ValueKind);
        }

        [Fact]
        public async Task Articles_AddListGetUpdateDelete()
        {
            HttpClient c = app.Client(app.SignIn("pkb6"));
            int tree = await AddTree(c, "arts");
            // Only the first article is filed under the tree; "second" has no treeid and "theirs"
            // belongs to another user.
            JsonElement add = await UsApp.PostForm(c, "/uscore/PKB_Article/UsUpdate", ("treeid", tree.ToString()), ("aname", "first"), ("ainfo", "body"));
            int id = add.GetProperty("data").GetProperty("id").GetInt32();
            await UsApp.PostForm(c, "/uscore/PKB_Article/UsUpdate", ("aname", "second"));
            await UsApp.PostForm(app.Client(app.SignIn("pkb6-other")), "/uscore/PKB_Article/UsUpdate", ("aname", "theirs"));

            JsonElement list = await Get(c, "/uscore/PKB_Article/USGetList?treeid=" + tree);
            Assert.Equal(1, list.GetProperty("count").GetInt32());
            // The tree filter returns only "first"; without it the count is 2 because the other
            // user's article is excluded.
            Assert.Equal(2, (await Get(c, "/uscore/PKB_Article/USGetList")).GetProperty("count").GetInt32());

            // The lowercase "usupdate" is still treated as an update. Only ainfo is posted, so
            // aname keeps "first".
            await UsApp.PostForm(c, "/uscore/PKB_Article/UsUpdate?us=usupdate&id=" + id, ("ainfo", "new body"));
            JsonElement one = (await Get(c, "/uscore/PKB_Article/UsGetEntity?id=" + id)).GetProperty("data");
            Assert.Equal("new body", one.GetProperty("ainfo").GetString());
            Assert.Equal("first", one.GetProperty("aname").GetString());

            Assert.Equal(0, (await UsApp.PostForm(c, "/uscore/PKB_Article/UsDelete", ("id", id.ToString()))).GetProperty("result").GetInt32());
            // Deleting "first" leaves only "second" in this user's list.
            Assert.Equal(1, (await Get(c, "/uscore/PKB_Article/USGetList")).GetProperty("count").GetInt32());
        }

        /// <summary>
        /// Each page must answer 200 and embed the lowercase data URL its script calls. For the
        /// tree-select page, the okey=2 from the page query is carried into that URL.
        /// </summary>
        [Theory]
        [InlineData("/uscore/PKB_Tree/Index", "/uscore/pkb_tree/usgetlist")]
        [InlineData("/uscore/PKB_Tree/Edit", "/uscore/pkb_tree/usupdate")]
        [InlineData("/uscore/PKB_Tree/EditTreeSelect?okey=2&inputs=parentid", "usedittreeselect?okey=2")]
        [InlineData("/uscore/PKB_Article/Index", "/uscore/pkb_article/usgetlist")]
        [InlineData("/uscore/PKB_Article/List", "/uscore/pkb_article/usdelete")]
        [InlineData("/uscore/PKB_Article/Edit", "/uscore/pkb_article/usgetentity")]
        public async Task Pages(string url, string names)
        {
            HttpResponseMessage r = await app.Client(app.SignIn("pkb7")).GetAsync(url);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains(names, await r.Content.ReadAsStringAsync());
        }
    }
}
