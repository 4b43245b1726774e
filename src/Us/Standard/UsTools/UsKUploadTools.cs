using System.IO;
using System.Linq;
using Us.Core.Entity;

namespace Us.Standard.UsTools
{
    /// <summary>
    /// Maps the program's web paths ("/upload/a.png") into its web root folder.
    /// </summary>
    public static class UsKMapPath
    {
        public static string RootPath;

        public static string UsPath(string virtualPath)
        {
            return Path.Combine(RootPath, virtualPath.TrimStart('/', '~'));
        }

        public static string UsPathCombine(string dir, string relative)
        {
            return Path.Combine(dir, relative.TrimStart('/'));
        }
    }

    public static class UsKUploadTools
    {
        public static Us_Core_FileName UsK_FileInfo_Get(string fileName)
        {
            string s = Path.GetFileName(fileName ?? "");
            return new Us_Core_FileName()
            {
                file_fullname = s,
                file_name = Path.GetFileNameWithoutExtension(s),
                file_ext = Path.GetExtension(s).TrimStart('.').ToLowerInvariant()
            };
        }

        /// <summary>
        /// Refuses an extension that isn't in the settings' allowext.
        /// </summary>
        public static APIResult UsK_Upload_CheckFile_Ext(Us_Core_Upload_Set set, Us_Core_FileName file)
        {
            bool bOk = set.allowext.Split(',', StringSplitOptions.TrimEntries).Contains(file.file_ext, StringComparer.OrdinalIgnoreCase);
            return bOk ? new APIResult() : new APIResult() { result = -1, msg = set.msg_ext_error + file.file_ext };
        }

        /// <summary>
        /// Refuses a file over the settings' maxsize.
        /// </summary>
        public static APIResult UsK_Upload_Check_Length(Us_Core_Upload_Set set, long length)
        {
            return length <= set.maxsize ? new APIResult() : new APIResult() { result = -1, msg = set.msg_size_error + set.maxsize };
        }

        /// <summary>
        /// The web path a new file is saved at, its folder made: under customPath when given,
        /// else under the upload folder's folder for the user and the day; the name is new, the
        /// extension the file's.
        /// </summary>
        public static string UsK_Upload_Save_PathGet(Us_Core_Upload_Set set, TB_UserToken user, Us_Core_FileName file, string customPath)
        {
            string dir = !string.IsNullOrEmpty(customPath) ? customPath.TrimEnd('/') + "/"
                : set.uploadbasepath + user.userid + "/" + UsKDateTools.Now().ToString("yyyyMMdd") + "/";
            Directory.CreateDirectory(UsKMapPath.UsPath(dir));
            return dir + UsKGUIDTools.UsGetGUID(32).ToLowerInvariant() + (file.file_ext == "" ? "" : "." + file.file_ext);
        }

        public static bool UsK_Tools_FileGetSize(Us_Core_Upload_Set set, string fullPath, ref long size)
        {
            FileInfo f = new FileInfo(fullPath);
            size = f.Exists ? f.Length : 0;
            return f.Exists;
        }

        /// <summary>
        /// The upload answer's item: the key, the original name, the size in bytes, the web path
        /// and the extension.
        /// </summary>
        public static UsKUploadResponse_Item UsK_Tools_CreateResponse(Us_Core_FileName file, long size, string key)
        {
            return new UsKUploadResponse_Item()
            {
                fkey = key,
                fname = file.file_fullname,
                fsize = size.ToString(),
                src = file.file_full_path,
                fext = file.file_ext
            };
        }
    }
}
