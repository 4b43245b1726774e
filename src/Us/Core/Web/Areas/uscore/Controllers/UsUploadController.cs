/*
 * Receives files over HTTP and saves them to disk: whole files in a single form post, a raw image
 * stream, an editor-style upload that replies in a fixed JSON shape, and chunked uploads. Every
 * path loads the upload configuration and asks UsKUploadTools for the target path.
 * UsKMapPath.UsPath turns that path into a physical file, and the file is written there. Most
 * paths check the extension and length first, and most record the result through UploadSaveDB. For
 * chunks, each numbered piece is kept as a .bak file in a folder named by sguid. The pieces are
 * joined only when a request arrives whose index equals the total, so clients must number chunks 1
 * to total under one sguid.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Us.Core.Entity;
using Us.Core.FrameWork;
using Us.Core.FrameWork.UsOBasic;
using Us.Core.FrameWork.UsTools;
using Us.Core.FrameWork.Utils;
using Us.Core.Resources;
using Us.Standard.UsTools;
using Us.Standard.UsTools.Core;
using static Us.Core.FrameWork.UsAppTools;

namespace Us.Core.Web.Areas.uscore.Controllers
{
    [Area("uscore")]
    public class UsUploadController : BaseIOPController
    {
        /// <summary>
        /// Injected data service; only UploadSaveDB uses it, to insert one TB_UploadFile row per
        /// finished upload.
        /// </summary>
        IBLLService<TB_UploadFile> res;
        TB_UploadFile entity = new TB_UploadFile();
        public string sModeName = "文件上传";
        public FuncMVC _funcKey = FuncMVC.uscore_uploadfile;

        public UsUploadController(IBLLService<TB_UploadFile> service)
        {
            // The literal default is always replaced here by the page name from the resource
            // class.
            sModeName = KRC_Page.Page_UploadFile;
            res = service;
        }
        // GET: Upload
        public IActionResult Upload()
        {
            // All three upload views get the same query-string suffix, so the page can pass the
            // caller's parameters on to its upload requests.
            UsGetUpLoadURLAdd();
            return View();
        }
        public IActionResult UploadImg()
        {
            UsGetUpLoadURLAdd();
            return View();
        }
        public IActionResult UploadBlock()
        {
            UsGetUpLoadURLAdd();
            return View();
        }
        public void UsGetUpLoadURLAdd()
        {
            // A non-empty QueryString starts with '?'. It is trimmed and prefixed with '&' so the
            // view can append it to a URL that already has parameters. For example, "?a=1&b=2"
            // becomes "&a=1&b=2", and an empty query stays empty.
            string s = Request.QueryString.ToString();
            if (!string.IsNullOrEmpty(s))
            {
                s = s.Trim("?".ToCharArray());
                s = "&" + s;
            }
            ViewBag.sURLAdd = s;
        }
        [HttpPost]
        public IActionResult UploadData(IFormFile file)
        {
            Us_Core_Upload_Set UsUpBase = KBasicConfigTools.Us_Core_Upload_Set_Config();
            Us_Core_FileName pFileInfo = UsKUploadTools.UsK_FileInfo_Get(file.FileName);
            // Any non-zero result from the extension or length check is returned to the client
            // unchanged as JSON, and nothing is written.
            APIResult s = UsKUploadTools.UsK_Upload_CheckFile_Ext(UsUpBase, pFileInfo);
            if (s.result != 0)
            {
                return Json(s);
            }
            // The limit is checked against the size the form reports for the file.
            s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, file.Length);
            if (s.result != 0)
            {
                return Json(s);
            }
            // The empty last argument means no custom folder, so the configured default location
            // is used.
            string fullpath = UsKUploadTools.UsK_Upload_Save_PathGet(UsUpBase, LoginUserInfo, pFileInfo, "");
            pFileInfo.file_full_path = fullpath;
            string sfullpath = UsKMapPath.UsPath(fullpath);
            // FileMode.Create replaces any file that already exists at the mapped path.
            using (var stream = new FileStream(sfullpath, FileMode.Create))
            {
                file.CopyTo(stream);
            }
            // A lowercase 32-character GUID becomes the key of the response item.
            string key = UsKGUIDTools.UsGetGUID(32).ToLower();
            long lFilesize = 0;
            // The size is read back from the saved file on disk, not taken from the request.
            UsKUploadTools.UsK_Tools_FileGetSize(UsUpBase, sfullpath, ref lFilesize);

            UsKUploadResponse pData = new UsKUploadResponse();
            pData.result = 0;
            pData.code = 0;
            pData.msg = UsUpBase.msg_success_finish;

            pFileInfo.file_full_path = fullpath;
            UsKUploadResponse_Item rows = UsKUploadTools.UsK_Tools_CreateResponse(pFileInfo, lFilesize, key);
            pData.data = rows;

            //写入上传记录
            UploadSaveDB(ref rows);

            return Json(pData);
        }
        /// <summary>
        /// 特殊的图片大文件发送方法，推荐使用分块方法，
        /// 这里是用Stream流的方法，速度比formdata快了一倍
        /// 微信小程序传图片用这里，代码来自AI，自动生成，略作改造
        /// </summary>
        [HttpPost]
        public IActionResult UploadDataImagesFile(IFormFile file8)
        {
            Us_Core_Upload_Set UsUpBase = KBasicConfigTools.Us_Core_Upload_Set_Config();
            // The client's file name is never used. The name is built from the current time to the
            // second with a .png extension. No extension or length check runs on this path.
            string sfname = "p" + UsKDateTools.Now().ToString("yyyyMMddHHmmss") + ".png";
            Us_Core_FileName pFileInfo = UsKUploadTools.UsK_FileInfo_Get(sfname);
            string fullpath = UsKUploadTools.UsK_Upload_Save_PathGet(UsUpBase, LoginUserInfo, pFileInfo, "");
            pFileInfo.file_full_path = fullpath;
            string sfullpath = UsKMapPath.UsPath(fullpath);
            // The bound parameter is not used; the bytes come from the first file in the form.
            Stream fs = Request.Form.Files[0].OpenReadStream();
            // The whole file is held in memory in a buffer the size of the stream.
            byte[] buff = new byte[fs.Length];
            fs.Seek(0, SeekOrigin.Begin);
            int i = fs.Read(buff, 0, buff.Length);
            FileStream fsp = new FileStream(sfullpath, FileMode.OpenOrCreate);
            BinaryWriter bw = new BinaryWriter(fsp);
            bw.Write(buff);
            bw.Close();
            bw.Dispose();
            fsp.Close();
            fsp.Dispose();

            string key = UsKGUIDTools.UsGetGUID(32).ToLower();
            long lFilesize = 0;
            UsKUploadTools.UsK_Tools_FileGetSize(UsUpBase, sfullpath, ref lFilesize);

            UsKUploadResponse pData = new UsKUploadResponse();
            pData.result = 0;
            pData.code = 0;
            pData.msg = UsUpBase.msg_success_finish;
            // An empty key is passed here, unlike in UploadData; UploadSaveDB generates one if the
            // item's fkey comes back empty.
            UsKUploadResponse_Item rows = UsKUploadTools.UsK_Tools_CreateResponse(pFileInfo, lFilesize, "");
            pData.data = rows;
            //写入上传记录
            UploadSaveDB(ref rows);
            return Json(pData);
        }
        [HttpPost]
        public ActionResult UEUpload(IFormFile file1)
        {
            iReturn = 0;

            Us_Core_Upload_Set UsUpBase = KBasicConfigTools.Us_Core_Upload_Set_Config();
            UsKUploadResponse pData = new UsKUploadResponse();

            // A zero-length file gets back an empty response object with default values.
            if (file1.Length == 0)
            {
                return Json(pData);
            }
            APIResult s = new APIResult();
            string file1name = file1.FileName;
            Us_Core_FileName pFileInfo = UsKUploadTools.UsK_FileInfo_Get(file1name);
            s = UsKUploadTools.UsK_Upload_CheckFile_Ext(UsUpBase, pFileInfo);
            if (s.result != 0)
            {
                return Json(s);
            }
            s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, file1.Length);
            if (s.result != 0)
            {
                return Json(s);
            }

            string sUserId = LoginUserInfo.userid;
            if (file1.Length > 0)
            {
                IFormFile file = file1;
                string filename = file.FileName;
                // Only the final name segment is kept, so any folder part of the client's name
                // does not reach the title.
                filename = Path.GetFileName(filename);
                //获取保存路径
                string fullpath = UsKUploadTools.UsK_Upload_Save_PathGet(UsUpBase, LoginUserInfo, pFileInfo, "");
                string sfullpath = UsKMapPath.UsPath(fullpath);
                using (FileStream fs = new FileStream(sfullpath, FileMode.Create))
                {
                    file.CopyTo(fs);
                }
                long size = file.Length;
                UsKFileInfo pResult = new UsKFileInfo();
                pResult.result = 0;
                pResult.filename = filename;
                pResult.filepath = fullpath;
                pResult.filesize = size.ToString();
                pResult.filetime = UsKDateTools.Now().ToString("yyyy-MM-dd HH:mm");
                pResult.fileext = "";
                pResult.akey = "";
                //上传成功,UEditor返回格式
                string sJson =
                 @"{
""state"": ""SUCCESS"",
""original"": """",
""size"": ""{0}"",
""title"": ""{1}"",
""type"": ""{2}"",
""url"": ""{3}""
}";
                // The placeholders are filled with Replace rather than string.Format, because the
                // braces of the JSON literal would make Format throw. Only the title is
                // JSON-encoded; size, type and url go in as they are, and type is always empty
                // here.
                sJson = sJson.Replace("{0}", pResult.filesize);
                sJson = sJson.Replace("{1}", JsonEncodedText.Encode(pResult.filename, UsJSONTools.Options.Encoder).ToString());
                sJson = sJson.Replace("{2}", pResult.fileext);
                sJson = sJson.Replace("{3}", pResult.filepath);
                // Content sends the text already built, so the editor gets exactly these field
                // names.
                return Content(sJson);
            }
            else
            {
                return Json(pData);
            }
        }

        [HttpPost]
        public IActionResult uploadfileblock(IFormFile file8)
        {
            CDBUploadBlock pBlock = new CDBUploadBlock();
            // The chunk parameters (sfname, ssize, stotal, sindex, sguid, sdir) are bound from the
            // request into CDBUploadBlock.
            pBlock = (CDBUploadBlock)UsURLTools.UsURLToObject(pBlock, ref pPage, true);
            Us_Core_Upload_Set UsUpBase = KBasicConfigTools.Us_Core_Upload_Set_Config();
            Us_Core_FileName pFileInfo = UsKUploadTools.UsK_FileInfo_Get(pBlock.sfname);
            APIResult s = UsKUploadTools.UsK_Upload_CheckFile_Ext(UsUpBase, pFileInfo);
            if (s.result != 0)
            {
                return Content(s.ToJSONString());
            }
            // This first check uses the total size the client declares; the bytes actually
            // received are checked again below.
            s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, pBlock.ssize.Ext_ToInt());
            if (s.result != 0)
            {
                return Content(s.ToJSONString());
            }
            // The result codes are 1 for a chunk stored while more are expected, 0 once the file
            // is merged, and negative for failures. For example, chunk 2 of 3 replies with result
            // 1 and the uploading message plus 2.
            s.result = 1;
            s.msg = pFileInfo.file_fullname;

            bool b = false;
            int itotal = 0;
            int iindex = 0;
            UsKUploadResponse_Item rows = new UsKUploadResponse_Item();
            try
            {

                string sguid = pBlock.sguid;
                itotal = pBlock.stotal.Ext_ToInt();
                // Chunks are numbered from 1, because the merge loop below reads 1.bak through
                // total.bak.
                iindex = pBlock.sindex.Ext_ToInt();

                if (Request.Form.Files.Count < 1)
                {
                    s.result = -2;
                    s.msg = KRC_Basic.CWeb_NoFileUploaded;
                    return Content(s.ToJSONString());
                }
                //接收文件
                Stream fs = Request.Form.Files[0].OpenReadStream();
                //获取保存路径
                string pUploadBasePath = UsUpBase.uploadbasepath + "block/" + sguid;
                string pPath = UsKMapPath.UsPath(pUploadBasePath);
                // The guid folder must resolve inside block/. A sguid such as "../x" resolves to a
                // sibling of block/ and is rejected, and the thrown exception becomes result -1 in
                // the catch. An empty sguid maps to block/ itself, which passes because equal
                // paths count as inside.
                if (!UsPathIsUnder(UsKMapPath.UsPath(UsUpBase.uploadbasepath + "block/"), pPath))
                {
                    throw new ArgumentException("sguid");
                }
                // The same containment rule applies to sdir, measured against the upload base
                // path.
                if (!string.IsNullOrEmpty(pBlock.sdir) && !UsPathIsUnder(UsKMapPath.UsPath(UsUpBase.uploadbasepath), UsKMapPath.UsPath(UsUpBase.uploadbasepath + pBlock.sdir)))
                {
                    throw new ArgumentException("sdir");
                }
                UsKDirTools.UsKDirCheck_DirPath(pPath, true);
                string bakext = ".bak";
                // Each chunk is stored under its index, so index 3 becomes 3.bak in the guid
                // folder.
                string cfullname = UsKMapPath.UsPathCombine(pPath, "/" + iindex + bakext);
                //限制按已收到的字节计算,不按客户端声明的大小
                s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, UsBlockReceived(pPath, iindex + bakext, fs.Length));
                if (s.result != 0)
                {
                    UsKDirTools.UsK_Dir_Delete(pPath, true, true);
                    return Content(s.ToJSONString());
                }
                s.result = 1;

                byte[] buff = new byte[fs.Length];
                fs.Seek(0, SeekOrigin.Begin);
                int i = fs.Read(buff, 0, buff.Length);
                FileStream fsp = new FileStream(cfullname, FileMode.OpenOrCreate);
                BinaryWriter bw = new BinaryWriter(fsp);
                bw.Write(buff);
                bw.Close();
                bw.Dispose();
                fsp.Close();
                fsp.Dispose();
                // The reply for a stored chunk carries the uploading message followed by its
                // index.
                s.msg = KRC_Basic.CWeb_Uploading + iindex;
                //如果是最后一块进行文件合成
                if (iindex == itotal)
                {


                    System.Threading.Thread.Sleep(100);
                    string sCustomPath = "";
                    // A custom folder is used only when sdir is given, and it is placed under the
                    // upload base path.
                    if (!string.IsNullOrEmpty(pBlock.sdir))
                    {
                        sCustomPath = UsUpBase.uploadbasepath + pBlock.sdir;
                    }
                    string sfullpath = UsKUploadTools.UsK_Upload_Save_PathGet(UsUpBase, LoginUserInfo, pFileInfo, sCustomPath);
                    pFileInfo.file_full_path = sfullpath;
                    string mergepath = UsKMapPath.UsPath(sfullpath);
                    using (FileStream fsr = new FileStream(mergepath, FileMode.OpenOrCreate))
                    {
                        #region 合并多个块文件
                        string savepath = "";
                        for (int i1 = 1; i1 <= itotal; i1++)
                        {
                            savepath = UsKMapPath.UsPathCombine(pPath, "/" + i1 + bakext);
                            byte[] cbuff = System.IO.File.ReadAllBytes(savepath);
                            fsr.Write(cbuff, 0, cbuff.Length);
                        }
                        #endregion
                    }

                    // The chunk folder is removed once the merge has finished.
                    UsKDirTools.UsK_Dir_Delete(pPath, true, true);
                    s.result = 0;

                    //完成,返回数据
                    rows = UsKUploadTools.UsK_Tools_CreateResponse(pFileInfo, (long)pBlock.ssize.Ext_ToDouble(), pBlock.sguid);
                    //写入上传记录
                    UploadSaveDB(ref rows);
                    s.data = rows;
                    b = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method name and turns into result -1 with no
                // data. The early returns inside the try do not pass through here.
                UsKLogTools.E(MethodBase.GetCurrentMethod().Name, ex);
                s.msg = KRC_Basic.CWeb_UploadFailed;
                s.data = null;
                s.result = -1;
            }
            // On success, msg carries the saved file's src and data carries the full item.
            if (b)
            {
                s.msg = rows.src;
                s.data = rows;
                return Content(s.ToJSONString());
            }
            else
            {
                return Content(s.ToJSONString());
            }
        }
        /// <summary>
        /// Follows the same chunk flow as uploadfileblock, with two differences. Name, total, size
        /// and index are taken from the form fields fname, total, size and index, while sguid and
        /// sdir still come from the URL binding. An empty name is rejected with -1 before any other
        /// check.
        /// </summary>
        public IActionResult uploadfileblockui(IFormFile file8)
        {
            CDBUploadBlock pBlock = new CDBUploadBlock();
            pBlock = (CDBUploadBlock)UsURLTools.UsURLToObject(pBlock, ref pPage, true);
            pBlock.sfname = UsURLTools.UsGetFormParaCore("fname", "", false);
            // Total, size and index default to "1". A post that carries only fname and a file is
            // therefore chunk 1 of 1, and it is merged straight away.
            pBlock.stotal = UsURLTools.UsGetFormParaCore("total", "1", true);
            pBlock.ssize = UsURLTools.UsGetFormParaCore("size", "1", true);
            pBlock.sindex = UsURLTools.UsGetFormParaCore("index", "1", true);
            Us_Core_Upload_Set UsUpBase = KBasicConfigTools.Us_Core_Upload_Set_Config();
            APIResult s = new APIResult();
            string sfname = pBlock.sfname;
            if (string.IsNullOrEmpty(sfname))
            {
                s.result = -1;
                s.msg = KRC_Basic.CWeb_SelectUploadFile;
                return Content(s.ToJSONString());
            }
            Us_Core_FileName pFileInfo = UsKUploadTools.UsK_FileInfo_Get(pBlock.sfname);
            s = UsKUploadTools.UsK_Upload_CheckFile_Ext(UsUpBase, pFileInfo);
            if (s.result != 0)
            {
                return Content(s.ToJSONString());
            }
            s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, pBlock.ssize.Ext_ToInt());
            if (s.result != 0)
            {
                return Content(s.ToJSONString());
            }
            s.result = 1;
            s.msg = sfname;

            bool b = false;
            int itotal = 0;
            int iindex = 0;
            UsKUploadResponse_Item rows = new UsKUploadResponse_Item();
            try
            {

                string sguid = pBlock.sguid;
                itotal = pBlock.stotal.Ext_ToInt();
                iindex = pBlock.sindex.Ext_ToInt();

                if (Request.Form.Files.Count < 1)
                {
                    s.result = -2;
                    s.msg = KRC_Basic.CWeb_NoFileUploaded;
                    return Content(s.ToJSONString());
                }
                //接收文件
                Stream fs = Request.Form.Files[0].OpenReadStream();
                //获取保存路径
                string pUploadBasePath = UsUpBase.uploadbasepath + "block/" + sguid;
                string pPath = UsKMapPath.UsPath(pUploadBasePath);
                if (!UsPathIsUnder(UsKMapPath.UsPath(UsUpBase.uploadbasepath + "block/"), pPath))
                {
                    throw new ArgumentException("sguid");
                }
                if (!string.IsNullOrEmpty(pBlock.sdir) && !UsPathIsUnder(UsKMapPath.UsPath(UsUpBase.uploadbasepath), UsKMapPath.UsPath(UsUpBase.uploadbasepath + pBlock.sdir)))
                {
                    throw new ArgumentException("sdir");
                }
                UsKDirTools.UsKDirCheck_DirPath(pPath, true);
                string bakext = ".bak";
                string cfullname = UsKMapPath.UsPathCombine(pPath, "/" + iindex + bakext);
                //限制按已收到的字节计算,不按客户端声明的大小
                s = UsKUploadTools.UsK_Upload_Check_Length(UsUpBase, UsBlockReceived(pPath, iindex + bakext, fs.Length));
                if (s.result != 0)
                {
                    UsKDirTools.UsK_Dir_Delete(pPath, true, true);
                    return Content(s.ToJSONString());
                }
                s.result = 1;

                byte[] buff = new byte[fs.Length];
                fs.Seek(0, SeekOrigin.Begin);
                int i = fs.Read(buff, 0, buff.Length);
                FileStream fsp = new FileStream(cfullname, FileMode.OpenOrCreate);
                BinaryWriter bw = new BinaryWriter(fsp);
                bw.Write(buff);
                bw.Close();
                bw.Dispose();
                fsp.Close();
                fsp.Dispose();
                s.msg = KRC_Basic.CWeb_Uploading + iindex;
                //如果是最后一块进行文件合成
                if (iindex == itotal)
                {


                    System.Threading.Thread.Sleep(100);
                    string sCustomPath = "";
                    if (!string.IsNullOrEmpty(pBlock.sdir))
                    {
                        sCustomPath = UsUpBase.uploadbasepath + pBlock.sdir;
                    }
                    string sfullpath = UsKUploadTools.UsK_Upload_Save_PathGet(UsUpBase, LoginUserInfo, pFileInfo, sCustomPath);
                    pFileInfo.file_full_path = sfullpath;
                    string mergepath = UsKMapPath.UsPath(sfullpath);
                    using (FileStream fsr = new FileStream(mergepath, FileMode.OpenOrCreate))
                    {
                        #region 合并多个块文件
                        string savepath = "";
                        for (int i1 = 1; i1 <= itotal; i1++)
                        {
                            savepath = UsKMapPath.UsPathCombine(pPath, "/" + i1 + bakext);
                            byte[] cbuff = System.IO.File.ReadAllBytes(savepath);
                            fsr.Write(cbuff, 0, cbuff.Length);
                        }
                        #endregion
                    }

                    UsKDirTools.UsK_Dir_Delete(pPath, true, true);
                    s.result = 0;

                    //完成,返回数据
                    rows = UsKUploadTools.UsK_Tools_CreateResponse(pFileInfo, (long)pBlock.ssize.Ext_ToDouble(), pBlock.sguid);
                    //写入上传记录
                    UploadSaveDB(ref rows);
                    //正式要返回的数据
                    s.data = rows;
                    //完成,返回数据
                    b = true;
                }
            }
            catch (Exception ex)
            {
                UsKLogTools.E(MethodBase.GetCurrentMethod().Name, ex);
                s.msg = KRC_Basic.CWeb_UploadFailed;
                s.data = null;
                s.result = -1;
            }

            if (b)
            {
                //这个返回src
                s.msg = rows.src;
                s.data = rows;
                return Content(s.ToJSONString());
            }
            else
            {
                return Content(s.ToJSONString());
            }
        }
        /// <summary>
        /// Both paths go through GetFullPath, which resolves "." and "..", and then lose any
        /// trailing separator. The comparison ignores case on Windows and is exact elsewhere.
        /// Requiring the base plus a separator stops "/up/block2" from counting as inside
        /// "/up/block".
        /// </summary>
        private static bool UsPathIsUnder(string sBasePath, string sPath)
        {
            StringComparison cmp = OperatingSystem.IsWindows() ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            string sBase = Path.TrimEndingDirectorySeparator(Path.GetFullPath(sBasePath));
            string sFull = Path.TrimEndingDirectorySeparator(Path.GetFullPath(sPath));
            return string.Equals(sFull, sBase, cmp) || sFull.StartsWith(sBase + Path.DirectorySeparatorChar, cmp);
        }
        //已收到的字节:本块加上目录中其它块(重传的同一块只计一次)
        private static long UsBlockReceived(string pPath, string sChunkName, long lChunk)
        {
            foreach (FileInfo fChunk in new DirectoryInfo(pPath).GetFiles())
            {
                // A file with the same name as the incoming chunk is skipped, so a resent chunk
                // counts only once. For example, with 1.bak and 2.bak at 100 bytes each, resending
                // chunk 2 at 120 bytes gives 100 + 120 = 220.
                lChunk += fChunk.Name == sChunkName ? 0 : fChunk.Length;
            }
            return lChunk;
        }
        //写入上传记录到数据库
        void UploadSaveDB(ref UsKUploadResponse_Item Data)
        {
            if (string.IsNullOrEmpty(Data.fkey))
            {
                Data.fkey = UsKGUIDTools.UsGetGUID(32);
            }
            if (string.IsNullOrEmpty(Data.fext))
            {
                if (!string.IsNullOrEmpty(Data.fname))
                {
                    int i = Data.fname.LastIndexOf(".");
                    if (i > 0)
                    {
                        Data.fext = Data.fname.Substring(i + 1).ToLower();
                    }
                    else
                    {
                        //没有扩展名,设置默认
                        Data.fext = "jpg";
                    }
                }
            }

            TB_UploadFile rows = new TB_UploadFile()
            {
                sfkey = Data.fkey,
                sfname = Data.fname,
                sfsize = Data.fsize,
                ssrc = Data.src,
                sfext = Data.fext
            };
            // The user id comes from the logged-in user of the current request.
            rows.sUserID = LoginUserInfo.userid;
            res.AddByEntity(rows);
        }
    }
}
