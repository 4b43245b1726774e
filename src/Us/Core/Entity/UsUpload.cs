/*
 * Plain data shapes for file handling: a split file name, upload replies and their items, file
 * details, and one chunk of a chunked upload. They hold no logic; every value is set by whoever
 * fills them in.
 */
namespace Us.Core.Entity
{
    /// <summary>
    /// A file name split up: file_fullname "a.png", file_name "a", file_ext "png".
    /// </summary>
    public class Us_Core_FileName
    {
        public string file_full_path { get; set; }
        public string file_fullname { get; set; }
        public string file_name { get; set; }
        public string file_ext { get; set; }
    }

    /// <summary>
    /// msg is initialised so it is never null unless set that way; data carries any payload as
    /// object.
    /// </summary>
    public class UsKUploadResponse
    {
        public int result { get; set; }
        public int code { get; set; }
        public string msg { get; set; } = "";
        public object data { get; set; }
    }

    /// <summary>
    /// Sizes are held as text in fsize, not as numbers.
    /// </summary>
    public class UsKUploadResponse_Item
    {
        public string fkey { get; set; }
        public string fname { get; set; }
        public string fsize { get; set; }
        public string src { get; set; }
        public string fext { get; set; }
    }

    public class UsKFileInfo
    {
        /// <summary>
        /// Pairs a result code with file details; every member except result is text.
        /// </summary>
        public int result { get; set; }
        public string filename { get; set; }
        public string filepath { get; set; }
        public string filesize { get; set; }
        public string filetime { get; set; }
        public string fileext { get; set; }
        public string akey { get; set; }
    }

    /// <summary>
    /// One chunk of a chunked upload.
    /// </summary>
    public class CDBUploadBlock
    {
        /// <summary>
        /// All six members are strings, so any number in them must be parsed by the reader.
        /// </summary>
        public string sfname { get; set; }
        public string ssize { get; set; }
        public string stotal { get; set; }
        public string sindex { get; set; }
        public string sguid { get; set; }
        public string sdir { get; set; }
    }
}
