using System.Globalization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Us.Standard.UsTools
{
    public static class UsKExten
    {
        /// <summary>
        /// The number, or 0 when the text isn't one.
        /// </summary>
        public static int Ext_ToInt(this string s)
        {
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
        }

        public static double Ext_ToDouble(this string s)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }
    }

    public static class UsKDateTools
    {
        public static DateTime Now()
        {
            return DateTime.Now;
        }
    }

    public static class UsKGUIDTools
    {
        /// <summary>
        /// A new random hex key of the given length (at most 32).
        /// </summary>
        public static string UsGetGUID(int length)
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant().Substring(0, Math.Min(length, 32));
        }
    }

    public static class UsKDirTools
    {
        /// <summary>
        /// Whether the folder exists, creating it first when bCreate.
        /// </summary>
        public static bool UsKDirCheck_DirPath(string path, bool bCreate)
        {
            if (bCreate)
            {
                Directory.CreateDirectory(path);
            }
            return Directory.Exists(path);
        }

        /// <summary>
        /// Deletes the folder's contents (with bRecursive, its subfolders too) and, with bSelf, the
        /// folder itself.
        /// </summary>
        public static bool UsK_Dir_Delete(string path, bool bRecursive, bool bSelf)
        {
            if (!Directory.Exists(path))
            {
                return false;
            }
            if (bSelf)
            {
                Directory.Delete(path, bRecursive);
                return true;
            }
            foreach (string f in Directory.GetFiles(path))
            {
                File.Delete(f);
            }
            if (bRecursive)
            {
                foreach (string d in Directory.GetDirectories(path))
                {
                    Directory.Delete(d, true);
                }
            }
            return true;
        }
    }

    public static class UsKLogTools
    {
        /// <summary>
        /// Writes an error, with where it happened, to the standard error stream.
        /// </summary>
        public static void E(string where, Exception ex)
        {
            Console.Error.WriteLine(UsKDateTools.Now().ToString("yyyy-MM-dd HH:mm:ss") + " " + where + ": " + ex);
        }
    }

    public static class UsKPasswordTools
    {
        /// <summary>
        /// A random password of the given length from the chosen kinds of character (upper case,
        /// lower case, digits, symbols), each chosen kind present at least once.
        /// </summary>
        public static string UsGetPassword(int length, bool bUpper, bool bLower, bool bDigit, bool bSymbol)
        {
            string[] kinds = { bUpper ? "ABCDEFGHJKLMNPQRSTUVWXYZ" : "", bLower ? "abcdefghijkmnopqrstuvwxyz" : "", bDigit ? "23456789" : "", bSymbol ? "!@#$%^&*_-+=?" : "" };
            kinds = Array.FindAll(kinds, k => k != "");
            string all = string.Concat(kinds);
            char[] p = new char[length];
            for (int i = 0; i < length; i++)
            {
                string from = i < kinds.Length ? kinds[i] : all;
                p[i] = from[RandomNumberGenerator.GetInt32(from.Length)];
            }
            RandomNumberGenerator.Shuffle(p.AsSpan());
            return new string(p);
        }
    }

    public static class UsSQLCharSearchBad
    {
        /// <summary>
        /// The search text without characters that break or comment SQL: quotes, semicolons,
        /// backslashes and comment marks. Null gives "".
        /// </summary>
        public static string UsSQLSearchBadCharV2(string s)
        {
            return Regex.Replace(s ?? "", @"['"";\\]|--|/\*|\*/", "");
        }

        /// <summary>
        /// An id list kept to letters, digits, '-', '_' and commas.
        /// </summary>
        public static string UsSQLSearchBadCharV2_In(string s)
        {
            return Regex.Replace(s ?? "", @"[^0-9A-Za-z,_\-]", "");
        }
    }
}
