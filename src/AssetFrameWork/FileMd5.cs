using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AssetFrameWork
{
    /// <summary>MD5 of a file's bytes, the checksum the update lists name files by.</summary>
    public class FileMd5
    {
        /// <summary>32 lower-case hex digits; empty when the file is not there.</summary>
        public static string Md5Sum(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }
            using (FileStream stream = File.OpenRead(filePath))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(stream);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
