/*
 * Integration tests for the login gate in front of controllers, the generic IBLLService data layer
 * and the mapping from property names to column names. The data layer test adds rows through
 * AddByEntity and pages them with a UsPage. It then reads, updates and deletes one row. Rows are
 * scoped by sTID and sCreateBy so other tests' data stays out of the counts.
 */
using System.Net;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Us.Core.FrameWork.Utils;
using Xunit;

namespace Us.Core.Web.Tests
{
    [Collection("app")]
    public class FrameWorkTests
    {
        readonly UsApp app;

        public FrameWorkTests(UsApp app)
        {
            this.app = app;
        }

        [Fact]
        public async Task SignedInRequestReachesController_OtherIsSentToUsError()
        {
            // A signed-in client gets the page, which embeds the list URL in lower case.
            HttpResponseMessage ok = await app.Client(app.SignIn("fw1")).GetAsync("/uscore/PKB_Tree/List");
            Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
            Assert.Contains("/uscore/pkb_tree/usgetlist", await ok.Content.ReadAsStringAsync());

            HttpResponseMessage none = await app.Client(null).GetAsync("/uscore/PKB_Tree/List");
            Assert.Equal(HttpStatusCode.Redirect, none.StatusCode);
            Assert.Equal("/ush5/Login/UsError?id=401", none.Headers.Location.ToString());

            // A token whose lifetime ended an hour ago is redirected just like a request with no
            // token.
            HttpResponseMessage expired = await app.Client(app.SignIn("fw2", hours: -1)).GetAsync("/uscore/PKB_Tree/List");
            Assert.Equal(HttpStatusCode.Redirect, expired.StatusCode);
        }

        [Fact]
        public void DataLayer_AddGetListUpdateDelete()
        {
            IBLLService<TB_PKB_Tree> res = app.Service<IBLLService<TB_PKB_Tree>>();
            // Three rows for dl-user and one for dl-other, all with sTID "dl", so the filter below
            // must drop the other user's row.
            for (int i = 1; i <= 3; i++)
            {
                Assert.Equal(0, res.AddByEntity(new TB_PKB_Tree() { sTName = "n" + i, sTID = "dl", sCreateBy = "dl-user" }).result);
            }
            res.AddByEntity(new TB_PKB_Tree() { sTName = "other", sTID = "dl", sCreateBy = "dl-other" });

            // Sorted by tname descending the rows are n3, n2, n1; page 2 with limit 2 holds only
            // n1 while count stays 3.
            UsPage page = new UsPage() { page = 2, limit = 2, field = "tname", order = "desc" };
            Assert.Equal(0, res.GetList(new TB_PKB_Tree() { sTID = "dl", sCreateBy = "dl-user" }, ref page).result);
            Assert.Equal(3, page.count);
            Assert.Single(page.dt.Rows);
            Assert.Equal("n1", page.dt.Rows[0]["tname"]);

            // Fields set on the entity act as the lookup filter, here the name n2.
            TB_PKB_Tree e = (TB_PKB_Tree)res.GetEntityByEntity(new TB_PKB_Tree() { sTName = "n2" }).data;
            e.sDescription = "changed";
            // A null property is left unchanged by UpdateByEntity, so the name stays n2 while the
            // description changes.
            e.sTName = null;
            Assert.Equal(0, res.UpdateByEntity(e).result);
            TB_PKB_Tree got = (TB_PKB_Tree)res.GetEntityByEntity(new TB_PKB_Tree() { iID = e.iID }).data;
            Assert.Equal("changed", got.sDescription);
            Assert.Equal("n2", got.sTName);

            Assert.Equal(0, res.DeleteByEntity(new TB_PKB_Tree() { iID = e.iID }).result);
            Assert.Null(res.GetEntityByEntity(new TB_PKB_Tree() { iID = e.iID }).data);
            // Deleting a row that no longer exists returns -1.
            Assert.Equal(-1, res.DeleteByEntity(new TB_PKB_Tree() { iID = e.iID }).result);
        }

        [Fact]
        public void PropertiesMapToColumns()
        {
            // The expected names drop a leading lower-case letter when an upper-case letter
            // follows and then lower-case the rest; "groupname" and "SystemConfig" have no such
            // prefix and are only lower-cased.
            Assert.Equal("tname", UsEntityTools.ColumnName("sTName"));
            Assert.Equal("id", UsEntityTools.ColumnName("iID"));
            Assert.Equal("createdate", UsEntityTools.ColumnName("dCreateDate"));
            Assert.Equal("groupname", UsEntityTools.ColumnName("groupname"));
            Assert.Equal("systemconfig", UsEntityTools.ColumnName("SystemConfig"));
        }
    }
}
