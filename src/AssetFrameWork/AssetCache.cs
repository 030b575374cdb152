using System.Collections.Generic;
using net.telderix.common;

namespace AssetFrameWork
{
    /// <summary>
    /// The loaded asset bundles and the bundle downloads still running, by bundle name, and where
    /// each bundle's file is: in the persistent folder when an update brought it (it is in
    /// persistMd5Infos), else in StreamingAssets.
    /// </summary>
    public class AssetCache : GecaoMonoBehaviourSingleton4UnityGolbal<AssetCache>
    {
        public Dictionary<string, string> persistMd5Infos = new Dictionary<string, string>();

        public Dictionary<string, string> streamingMd5Infos = new Dictionary<string, string>();

        public Dictionary<string, MyAssetBundle> bundles = new Dictionary<string, MyAssetBundle>();

        public Dictionary<string, MyWWW> wwws = new Dictionary<string, MyWWW>();

        /// <summary>The bundle's file path, without the bundle file extension.</summary>
        public string GetPath(string name)
        {
            string folder = IsListed(persistMd5Infos, name) ? AssetVersionManager.perDataPath : AssetVersionManager.streamDataPath;
            return folder + name;
        }

        /// <summary>GetPath as an address WWW takes, without the bundle file extension.</summary>
        public string GetUrl(string name)
        {
            string path = GetPath(name);
            return path.Contains("://") ? path : "file://" + path;
        }

        /// <summary>Whether either md5 list names the bundle.</summary>
        public bool HasAsset(string name)
        {
            return IsListed(persistMd5Infos, name) || IsListed(streamingMd5Infos, name);
        }

        static bool IsListed(Dictionary<string, string> md5Infos, string name)
        {
            return md5Infos != null && name != null
                && (md5Infos.ContainsKey(name) || md5Infos.ContainsKey(name + AssetManager.abFileExtension));
        }

        public void FreeWWW(string name)
        {
            wwws.Remove(name);
        }

        public void FreeBundle(string name)
        {
            bundles.Remove(name);
        }
    }
}
