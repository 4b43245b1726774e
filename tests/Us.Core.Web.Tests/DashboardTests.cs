/*
 * Integration tests for the dashboard, password generator and suggestion endpoints of the uscore
 * area. Sql runs raw SQL through UsDBHelper, and Menu inserts rows into tb_systemmenu. These rows,
 * along with favourites, news and dictionary entries, seed the database directly before a
 * signed-in user requests the page or JSON endpoint. Each test uses its own user ids and menu ids
 * so that rows left by other tests do not change its counts.
 */
using System.Net;
using System.Text.Json;
using Us.Core.FrameWork.UsDBTools;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// Dashboard (uscore/DashboardIndex), password generator (uscore/ExtPassword) and search
    /// suggestions (uscore/KSuggestion).
    /// </summary>
    [Collection("app")]
    public class DashboardTests
    {
        readonly UsApp app;

        public DashboardTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// Turns the name/value tuples into the parameter dictionary; repeating a name makes
        /// ToDictionary throw.
        /// </summary>
        static void Sql(string sql, params (string, object)[] pars)
        {
            UsDBHelper.Execute(sql, pars.ToDictionary(p => p.Item1, p => p.Item2));
        }

        static void Menu(int menuid, string name, string url, string target, string isdel = "0")
        {
            // showid reuses the menu id, mguid is "g-" plus the id, and isdel "1" marks a deleted
            // menu.
            Sql("insert into tb_systemmenu (menuid, menuname, mnurl, mtarget, mguid, larryicon, showid, isdel) values (@m, @n, @u, @t, @g, '', @m, @d)",
                ("@m", menuid), ("@n", name), ("@u", url), ("@t", target), ("@g", "g-" + menuid), ("@d", isdel));
        }

        [Fact]
        public async Task Index_ShowsATileForEachFavouriteMenu()
        {
            Menu(101, "Docs", "http://example.com/Doc", "_blank");
            Menu(102, "Tree", "/uscore/PKB_Tree/Index?a=1", "");
            Menu(103, "Deleted", "/x", "", "1");
            // The favourite row is keyed by the user id plus "-1" and lists menu ids comma
            // separated, here in the order 102, 101, 103.
            Sql("insert into tb_syscollection (ckey, cmenuid) values ('dash1-1', '102,101,103')");
            string html = await (await app.Client(app.SignIn("dash1")).GetAsync("/uscore/DashboardIndex/Index")).Content.ReadAsStringAsync();

            // External targets keep target="_blank"; the expected href is the url in lower case
            // with "?1=1&menuid=g101&icon=xe6cc;" appended.
            Assert.Contains("<a href=\"http://example.com/doc?1=1&menuid=g101&icon=xe6cc;\" target=\"_blank\" >", html);
            // Internal menus open through javascript with a usdata object; because the url already
            // has a query, the extra parameters follow "&" instead of "?1=1".
            Assert.Contains("<a href=\"javascript:void(0)\" usdata=\"{'name':'Tree','url':'/uscore/pkb_tree/index?a=1&menuid=g102&icon=xe6cc;','usicon':'&#xe6cc;'}\">", html);
            // Docs comes before Tree even though 102 is listed first, so the tile order does not
            // follow the order stored in cmenuid.
            Assert.True(html.IndexOf("<cite>Docs</cite>") < html.IndexOf("<cite>Tree</cite>"));
            // Menu 103 is listed as a favourite but has isdel 1, so it gets no tile.
            Assert.DoesNotContain("Deleted", html);
        }

        [Fact]
        public async Task Index_WithoutFavourites_HasNoTiles()
        {
            HttpResponseMessage r = await app.Client(app.SignIn("dash2")).GetAsync("/uscore/DashboardIndex/Index");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            string html = await r.Content.ReadAsStringAsync();
            // Without favourites the page still renders and still embeds the news list URL.
            Assert.Contains("/uscore/dashboardindex/usgetlistnews", html);
            Assert.DoesNotContain("<cite>", html);
        }

        [Fact]
        public async Task News_EnabledAndOwn_WithoutBody()
        {
            // Of the three rows only "on" is both enabled and created by dash3.
            Sql("insert into tb_sysnews (nname, ninfo, isenable, createby) values ('on', 'b', '1', 'dash3'), ('off', 'b', '0', 'dash3'), ('theirs', 'b', '1', 'other')");
            JsonElement list = await UsApp.Json(await app.Client(app.SignIn("dash3")).GetAsync("/uscore/DashboardIndex/USGetListNews"));
            Assert.Equal(1, list.GetProperty("count").GetInt32());
            Assert.Equal("on", list.GetProperty("data")[0].GetProperty("nname").GetString());
            // The news list leaves out the ninfo body column.
            Assert.False(list.GetProperty("data")[0].TryGetProperty("ninfo", out _));
        }

        [Fact]
        public async Task Log_OwnRows_NarrowedByCreateDate()
        {
            HttpClient c = app.Client(app.SignIn("dash4"));
            await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate", ("tname", "logged"));
            await UsApp.PostForm(app.Client(app.SignIn("dash4-other")), "/uscore/PKB_Tree/UsUpdate", ("tname", "not mine"));
            // createdate takes a yyyy-MM-dd date and narrows the log to that day; dash4-other's
            // row is excluded by user.
            JsonElement today = await UsApp.Json(await c.GetAsync("/uscore/DashboardIndex/USGetListLog?createdate=" + DateTime.Now.ToString("yyyy-MM-dd")));
            Assert.Equal(1, today.GetProperty("count").GetInt32());
            Assert.Equal("新增知识分类[logged]", today.GetProperty("data")[0].GetProperty("logtitle").GetString());
            JsonElement other = await UsApp.Json(await c.GetAsync("/uscore/DashboardIndex/USGetListLog?createdate=2000-01-01"));
            Assert.Equal(0, other.GetProperty("count").GetInt32());
        }

        [Fact]
        public async Task DashboardUser_CountsTheUsersData()
        {
            HttpClient c = app.Client(app.SignIn("dash5"));
            Sql("insert into tb_syscollection (ckey, cmenuid) values ('dash5-1', '1,2,3')");
            await UsApp.PostForm(c, "/uscore/PKB_Tree/UsUpdate", ("tname", "t"));
            await UsApp.PostForm(c, "/uscore/PKB_Article/UsUpdate", ("aname", "a"));
            JsonElement d = (await UsApp.Json(await c.GetAsync("/uscore/DashboardIndex/DashboardUser"))).GetProperty("data");
            Assert.Equal("o-dash5", d.GetProperty("oid").GetString());
            // collection counts the three ids in the user's favourite list, not rows.
            Assert.Equal(3, d.GetProperty("collection").GetInt32());
            Assert.Equal(1, d.GetProperty("pkbtree").GetInt32());
            Assert.Equal(1, d.GetProperty("pkbarticle").GetInt32());
            // Both adds are logged, so log is 2.
            Assert.Equal(2, d.GetProperty("log").GetInt32());
            Assert.Equal(0, d.GetProperty("upload").GetInt32());
        }

        [Fact]
        public async Task Password_HasEveryKind_ZeroOrMissingLengthGives12()
        {
            HttpClient c = app.Client(app.SignIn("pw"));
            // l sets the length; the password must contain upper and lower case letters, digits
            // and at least one other character.
            string p = (await UsApp.Json(await c.GetAsync("/uscore/ExtPassword/DefPasswordGet?l=20"))).GetProperty("msg").GetString();
            Assert.Equal(20, p.Length);
            Assert.Contains(p, char.IsUpper);
            Assert.Contains(p, char.IsLower);
            Assert.Contains(p, char.IsDigit);
            Assert.Contains(p, ch => !char.IsLetterOrDigit(ch));
            // l=0 and no l both give the default length of 12.
            Assert.Equal(12, (await UsApp.Json(await c.GetAsync("/uscore/ExtPassword/DefPasswordGet?l=0"))).GetProperty("msg").GetString().Length);
            Assert.Equal(12, (await UsApp.Json(await c.GetAsync("/uscore/ExtPassword/DefPasswordGet"))).GetProperty("msg").GetString().Length);
            Assert.Contains("/uscore/extpassword/defpasswordget", await (await c.GetAsync("/uscore/ExtPassword/DefPassword")).Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Suggestions_DictionaryUsersAndMenus()
        {
            Sql("insert into tb_systemdictionary (codeof, codeid, codename) values ('sg', '1', 'blue sky'), ('sg', '2', 'red'), ('other', '3', 'blue')");
            Menu(201, "Sugg One", "/a", "");
            Menu(202, "Sugg Two", "/b", "");
            HttpClient c = app.Client(app.SignIn("sugg-user"));

            // key limits the search to the sg dictionary, so "blue" in the other dictionary is not
            // returned.
            JsonElement dict = (await UsApp.PostForm(c, "/uscore/KSuggestion/GetDictSuggestion", ("search", "blue"), ("key", "sg"))).GetProperty("data");
            Assert.Equal("1", dict.EnumerateArray().Single().GetProperty("codeid").GetString());

            JsonElement users = (await UsApp.PostForm(c, "/uscore/KSuggestion/GetUserSuggestion", ("search", "sugg-user"))).GetProperty("data");
            Assert.Equal("sugg-user", users.EnumerateArray().Single().GetProperty("userid").GetString());

            // otherkey limits results to the listed menu ids; 999 matches nothing, so only Sugg
            // Two remains.
            JsonElement menus = (await UsApp.PostForm(c, "/uscore/KSuggestion/GetSelectSuggestion", ("search", "Sugg"), ("otherkey", "202,999"))).GetProperty("data");
            Assert.Equal("Sugg Two", menus.EnumerateArray().Single().GetProperty("menuname").GetString());

            // A search containing a single quote still returns result 0 and matches only Sugg One.
            JsonElement quoted = await UsApp.PostForm(c, "/uscore/KSuggestion/GetSelectSuggestion", ("search", "Sugg' O"));
            Assert.Equal(0, quoted.GetProperty("result").GetInt32());
            Assert.Equal("Sugg One", quoted.GetProperty("data").EnumerateArray().Single().GetProperty("menuname").GetString());
        }
    }
}
