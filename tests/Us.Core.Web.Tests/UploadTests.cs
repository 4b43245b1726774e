/*
 * Drives the upload controller with multipart bodies and checks the JSON reply, the bytes written
 * under the fixture's web root, and the TB_UploadFile rows per user. File builds a one-part body,
 * Post sends it and parses the reply, Saved maps a returned src URL back to a disk path, and Rows
 * counts a user's records through the business service. Chunked uploads span several requests tied
 * together by sguid. Their parts are kept under upload/block/{sguid} until the last index arrives,
 * then merged, and the folder is removed. One test edits the shared settings copy and restores it
 * in finally.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Xunit;

namespace Us.Core.Web.Tests
{
    /// <summary>
    /// File upload (uscore/UsUpload).
    /// </summary>
    [Collection("app")]
    public class UploadTests
    {
        readonly UsApp app;

        public UploadTests(UsApp app)
        {
            this.app = app;
        }

        /// <summary>
        /// Builds a single octet-stream part under form field `field` with file name `name`. The
        /// endpoints read different fields: "file" for UploadData, "file8" for image and chunk
        /// uploads, and "file1" for UEUpload.
        /// </summary>
        static MultipartFormDataContent File(string field, string name, byte[] data)
        {
            MultipartFormDataContent m = new MultipartFormDataContent();
            ByteArrayContent b = new ByteArrayContent(data);
            b.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            m.Add(b, field, name);
            return m;
        }

        async Task<JsonElement> Post(HttpClient c, string url, string field, string name, byte[] data)
        {
            return await UsApp.Json(await c.PostAsync(url, File(field, name, data)));
        }

        string Saved(JsonElement item)
        {
            return Saved(item.GetProperty("src").GetString());
        }

        /// <summary>
        /// src is site-relative, e.g. "/upload/up1/x.txt". The leading slash is trimmed because
        /// Path.Combine discards WebRoot when the second part is rooted.
        /// </summary>
        string Saved(string src)
        {
            return Path.Combine(app.WebRoot, src.TrimStart('/'));
        }

        /// <summary>
        /// A default UsPage is enough here, since only the total page.count is read.
        /// </summary>
        int Rows(string user)
        {
            UsPage page = new UsPage();
            app.Service<IBLLService<TB_UploadFile>>().GetList(new TB_UploadFile() { sUserID = user }, ref page);
            return page.count;
        }

        [Fact]
        public async Task UploadData_SavesUnderUserPath_AndRecordsRow()
        {
            HttpClient c = app.Client(app.SignIn("up1"));
            byte[] data = Encoding.UTF8.GetBytes("hello upload");
            JsonElement r = await Post(c, "/uscore/UsUpload/UploadData", "file", "note.txt", data);
            Assert.Equal(0, r.GetProperty("result").GetInt32());
            Assert.Equal("上传成功", r.GetProperty("msg").GetString());
            JsonElement item = r.GetProperty("data");
            Assert.Equal("note.txt", item.GetProperty("fname").GetString());
            Assert.Equal("txt", item.GetProperty("fext").GetString());
            // fsize comes back as a string of the byte count: "hello upload" is 12 UTF-8 bytes, so
            // it is "12".
            Assert.Equal(data.Length.ToString(), item.GetProperty("fsize").GetString());
            Assert.Equal(32, item.GetProperty("fkey").GetString().Length);
            // Stored files go under a folder named after the signed-in user id.
            Assert.StartsWith("/upload/up1/", item.GetProperty("src").GetString());
            Assert.Equal(data, System.IO.File.ReadAllBytes(Saved(item)));
            Assert.Equal(1, Rows("up1"));
        }

        [Fact]
        public async Task UploadDataImagesFile_SavesPngNamedByTime()
        {
            HttpClient c = app.Client(app.SignIn("up2"));
            JsonElement item = (await Post(c, "/uscore/UsUpload/UploadDataImagesFile", "file8", "whatever.bin", new byte[] { 1, 2, 3 })).GetProperty("data");
            // The posted name is ignored: the stored name is "p", fourteen digits and ".png",
            // while the bytes are kept unchanged.
            Assert.Matches(@"^p\d{14}\.png$", item.GetProperty("fname").GetString());
            Assert.EndsWith(".png", item.GetProperty("src").GetString());
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(Saved(item)));
            Assert.Equal(1, Rows("up2"));
        }

        [Fact]
        public async Task UEUpload_AnswersEditorJson_EmptyFileAnswersEmptyResponse()
        {
            HttpClient c = app.Client(app.SignIn("up3"));
            // UEUpload answers in the editor's shape (state, title, url) rather than
            // result/msg/data.
            JsonElement r = await Post(c, "/uscore/UsUpload/UEUpload", "file1", "pic.jpg", new byte[] { 9, 9 });
            Assert.Equal("SUCCESS", r.GetProperty("state").GetString());
            Assert.Equal("pic.jpg", r.GetProperty("title").GetString());
            Assert.True(System.IO.File.Exists(Saved(r.GetProperty("url").GetString())));

            // A zero-byte file gets the ordinary shape instead, with result 0 and null data, and
            // no editor fields.
            JsonElement empty = await Post(c, "/uscore/UsUpload/UEUpload", "file1", "pic.jpg", new byte[0]);
            Assert.Equal(0, empty.GetProperty("result").GetInt32());
            Assert.Equal(JsonValueKind.Null, empty.GetProperty("data").ValueKind);
        }

        [Fact]
        public async Task Refusals_DisallowedExtension_AndOverSize()
        {
            HttpClient c = app.Client(app.SignIn("up4"));
            JsonElement ext = await Post(c, "/uscore/UsUpload/UploadData", "file", "run.exe", new byte[] { 1 });
            Assert.Equal(-1, ext.GetProperty("result").GetInt32());
            Assert.Contains("exe", ext.GetProperty("msg").GetString());

            // A claimed ssize far above the limit is refused even though only one byte is sent.
            JsonElement size = await Post(c, "/uscore/UsUpload/uploadfileblock?sfname=a.zip&ssize=999999999&stotal=1&sindex=1&sguid=g4", "file8", "blob", new byte[] { 1 });
            Assert.Equal(-1, size.GetProperty("result").GetInt32());

            // The limit counts the bytes received, not the size that the request claims.
            string set = Path.Combine(app.ConfigDir, "Us_Core_Upload_Set.json");
            string saved = System.IO.File.ReadAllText(set);
            // Lowers the limit in the copied settings file to 100 bytes. The test depends on the
            // server reading this file per request, and finally restores it because the file is
            // shared by every later test.
            System.IO.File.WriteAllText(set, saved.Replace("52428800", "100"));
            try
            {
                string u = "/uscore/UsUpload/uploadfileblock?sfname=a.zip&ssize=10&stotal=2&sguid=g4b&sindex=";
                // Chunk 1 of 2 (60 bytes) is accepted with result 1, meaning more is expected.
                // Chunk 2 brings the received total to 120 > 100, so it is refused even though
                // ssize claims 10.
                Assert.Equal(1, (await Post(c, u + "1", "file8", "blob", new byte[60])).GetProperty("result").GetInt32());
                JsonElement over = await Post(c, u + "2", "file8", "blob", new byte[60]);
                Assert.Equal(-1, over.GetProperty("result").GetInt32());
                Assert.Equal("文件超过允许的大小（字节）：100", over.GetProperty("msg").GetString());
                // The refusal also removes the partial chunk folder for g4b.
                Assert.False(Directory.Exists(Path.Combine(app.WebRoot, "upload", "block", "g4b")));
            }
            finally
            {
                System.IO.File.WriteAllText(set, saved);
            }
            // None of the refused uploads left a TB_UploadFile row for up4.
            Assert.Equal(0, Rows("up4"));
        }

        [Theory]
        [InlineData("uploadfileblock")]
        [InlineData("uploadfileblockui")]
        public async Task ChunkedUpload_MissingChunk_FailsWithoutDetails_AndClosesTheMergedFile(string action)
        {
            HttpClient c = app.Client(app.SignIn("up9"));
            // The form fields serve uploadfileblockui, which reads them instead of the query. Only
            // chunk 2 of 2 is sent, so the merge finds chunk 1 missing.
            MultipartFormDataContent m = File("file8", "blob", new byte[] { 2 });
            foreach ((string k, string v) in new[] { ("fname", "m.zip"), ("total", "2"), ("size", "2"), ("index", "2") })
            {
                m.Add(new StringContent(v), k);
            }
            // A fresh guid ensures no chunk from another test or run can fill the gap.
            string guid = Guid.NewGuid().ToString("N");
            JsonElement r = await UsApp.Json(await c.PostAsync("/uscore/UsUpload/" + action + "?sfname=m.zip&ssize=2&stotal=2&sindex=2&sguid=" + guid, m));
            Assert.Equal(-1, r.GetProperty("result").GetInt32());
            Assert.Equal("上传失败", r.GetProperty("msg").GetString());
            Assert.Equal(JsonValueKind.Null, r.GetProperty("data").ValueKind);
            // Lists the test process's open descriptors under /proc/self/fd, which needs a Linux
            // /proc. No descriptor may point into WebRoot, which shows the partly merged file was
            // closed on failure; non-links give a null LinkTarget, hence the "".
            Assert.DoesNotContain(Directory.GetFiles("/proc/self/fd"), f => (new FileInfo(f).LinkTarget ?? "").StartsWith(app.WebRoot));
        }

        [Fact]
        public async Task ChunkedUpload_InThreeParts_MergesToOriginalBytes()
        {
            HttpClient c = app.Client(app.SignIn("up5"));
            byte[] data = new byte[3000];
            // Seed 5 makes the payload repeatable. Chunk i takes bytes (i-1)*1000 to i*1000-1,
            // e.g. chunk 2 covers 1000 to 1999.
            new Random(5).NextBytes(data);
            string guid = Guid.NewGuid().ToString("N");
            JsonElement r = default;
            for (int i = 1; i <= 3; i++)
            {
                r = await Post(c, "/uscore/UsUpload/uploadfileblock?sfname=big.zip&ssize=3000&stotal=3&sindex=" + i + "&sguid=" + guid,
                    "file8", "blob", data.Skip((i - 1) * 1000).Take(1000).ToArray());
                // The first two chunks answer 1 (waiting for more) and the third answers 0 with
                // the merged file.
                Assert.Equal(i < 3 ? 1 : 0, r.GetProperty("result").GetInt32());
            }
            JsonElement item = r.GetProperty("data");
            // On completion msg repeats the stored src, and the chunk folder for this guid no
            // longer exists.
            Assert.Equal(item.GetProperty("src").GetString(), r.GetProperty("msg").GetString());
            Assert.Equal(data, System.IO.File.ReadAllBytes(Saved(item)));
            Assert.False(Directory.Exists(Path.Combine(app.WebRoot, "upload", "block", guid)));
            Assert.Equal(1, Rows("up5"));
        }

        [Fact]
        public async Task ChunkedUpload_GuidClimbingOut_IsRefused()
        {
            HttpClient c = app.Client(app.SignIn("up6"));
            // upload/block/../../escaped would resolve to WebRoot/escaped. The request is refused
            // and that folder must not appear.
            JsonElement r = await Post(c, "/uscore/UsUpload/uploadfileblock?sfname=a.zip&ssize=1&stotal=1&sindex=1&sguid=../../escaped", "file8", "blob", new byte[] { 1 });
            Assert.Equal(-1, r.GetProperty("result").GetInt32());
            Assert.False(Directory.Exists(Path.Combine(app.WebRoot, "escaped")));
        }

        [Fact]
        public async Task ChunkedUploadUi_MergesFromFormFields_AndNeedsFileName()
        {
            HttpClient c = app.Client(app.SignIn("up7"));
            MultipartFormDataContent m = File("file8", "blob", new byte[] { 7, 7 });
            // An empty fname is refused with the "请选择要上传的文件" message before any merge.
            m.Add(new StringContent(""), "fname");
            JsonElement none = await UsApp.Json(await c.PostAsync("/uscore/UsUpload/uploadfileblockui?sguid=g7", m));
            Assert.Equal(-1, none.GetProperty("result").GetInt32());
            Assert.Equal("请选择要上传的文件", none.GetProperty("msg").GetString());

            m = File("file8", "blob", new byte[] { 7, 7 });
            foreach ((string k, string v) in new[] { ("fname", "ui.txt"), ("total", "1"), ("size", "2"), ("index", "1") })
            {
                m.Add(new StringContent(v), k);
            }
            // With total 1 and index 1, the single chunk merges at once. Reusing sguid g7 still
            // works, since the refused first request stored nothing.
            JsonElement r = await UsApp.Json(await c.PostAsync("/uscore/UsUpload/uploadfileblockui?sguid=g7", m));
            Assert.Equal(0, r.GetProperty("result").GetInt32());
            Assert.Equal(new byte[] { 7, 7 }, System.IO.File.ReadAllBytes(Saved(r.GetProperty("data"))));
        }

        [Theory]
        [InlineData("Upload", "uploaddata?1=1&amp;a=1&amp;b=2")]
        [InlineData("UploadImg", "uploaddataimagesfile?1=1&amp;a=1&amp;b=2")]
        [InlineData("UploadBlock", "\"\\u0026a=1\\u0026b=2\"")]
        public async Task Pages_CarryTheQueryOntoTheUploadUrl(string page, string expected)
        {
            HttpResponseMessage r = await app.Client(app.SignIn("up8")).GetAsync("/uscore/UsUpload/" + page + "?a=1&b=2");
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains(expected, await r.Content.ReadAsStringAsync());
        }
    }
}
