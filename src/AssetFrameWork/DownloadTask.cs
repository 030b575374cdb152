/*
 * Plain data holders: a queued download's URL, save path and done flag, and one server version's
 * number, size, MD5 and mandatory flag.
 */
namespace AssetFrameWork
{
    public class DownloadTask
    {
        public string url;
        public bool finished;
        public string savePath;
        public float percent;
        public VersionInfo version;
    }

    public class VersionInfo
    {
        public long version;
        public long zipFileLen;
        public string zipFileMd5 = string.Empty;
        public bool isMust;
    }

}
