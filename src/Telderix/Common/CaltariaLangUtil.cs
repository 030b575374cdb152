/*
 * Works out the player's language and builds config file paths from it. GetPlayerPreferenceLang
 * prefers the game manager's playerGameSetting.preferenceLang when that is present and non-empty,
 * then userLocalLang, then "en". Every path builder and IsPreferenceLang check goes through it.
 * Bundled bytes come from streamingAssetsPath, while per-zone copies live under
 * unityPersistentDataPath. SaveBytesFileToLocalByLang writes both the zone file and the zone-0
 * copy that GetBytes0LocalPathByLang points to.
 */
using UnityEngine;
using System.IO;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

/// <summary>
/// 语言设置
/// </summary>
namespace Telderix.Common {
    public class CaltariaLangUtil
    {
        //支持的所有语言关键字
        public static string[] supportLangs = { "en", "ja", "ko", "zhtw" };

        /// <summary>
        /// The PlayerPrefs key under which SavePreferenceLangToLocal stores the chosen language.
        /// </summary>
        public static string PREFS_LANG_KEY = "PREFS_USER_PREFERENCE_LANG";
        /// <summary>
        /// Static initializers run in textual order, so supportLangs already exists here and this
        /// starts as "en".
        /// </summary>
        public static string userLocalLang = CaltariaLangUtil.supportLangs[0];

        /// <summary>
        /// 得到设置的语言
        /// </summary>
        /// <returns></returns>
        public static string GetBytesPathByLang()
        {
            string curLang = CaltariaLangUtil.GetPlayerPreferenceLang();
            UnityEngine.Debug.LogError("GetBytesPathByLang|lang|" + curLang);
            // The first supported language uses the file without a suffix; any other value adds
            // its code, e.g. "ja" gives DbbeansConfig4Proto.ja.bytes.
            if (curLang == CaltariaLangUtil.supportLangs[0])
            {
                return BLDebug.streamingAssetsPath + "/ProtoBufBytes/DbbeansConfig4Proto.bytes";
            }
            else
            {
                return BLDebug.streamingAssetsPath + "/ProtoBufBytes/DbbeansConfig4Proto." + CaltariaLangUtil.GetPlayerPreferenceLang() + ".bytes";
            }
        }

        /// <summary>
        /// 得到设置的语言对应的local下的bytes
        /// PLAYERPREFS_WORLD_ID
        /// </summary>
        /// <returns></returns>
        public static string GetBytesLocalPathByLang(int zoneId)
        {
            string curLang = CaltariaLangUtil.GetPlayerPreferenceLang();
            UnityEngine.Debug.LogError("GetBytesLocalPathByLang|zoneId|" + zoneId + "|lang|" + curLang);
            // Example: zone 5 with "ko" gives <persistent>/DbbeansConfig4Proto_5.ko.bytes, the
            // same name SaveBytesFileToLocalByLang writes.
            return BLDebug.unityPersistentDataPath + "/DbbeansConfig4Proto_" + zoneId + "." + curLang + ".bytes";
        }

        /// <summary>
        /// 得到默认的bytes
        /// </summary>
        /// <returns></returns>
        public static string GetBytes0LocalPathByLang() {
            string curLang = CaltariaLangUtil.GetPlayerPreferenceLang();
            UnityEngine.Debug.LogError("GetBytes0LocalPathByLang|lang|" + curLang);
            // The zone-0 name matches f2 in SaveBytesFileToLocalByLang, so this path holds the
            // most recently saved zone's bytes for the current language.
            return BLDebug.unityPersistentDataPath + "/DbbeansConfig4Proto_0." + curLang + ".bytes";
        }

        /// <summary>把服务端数据保存到本地文件<DbbeansConfig4Proto>
        public static void SaveBytesFileToLocalByLang(int zoneId, DbbeansConfig4Proto dbbeansConfigLocal)
        {
            string curLang = CaltariaLangUtil.GetPlayerPreferenceLang();
            // f matches GetBytesLocalPathByLang(zoneId) and f2 matches GetBytes0LocalPathByLang;
            // when zoneId is 0 they name the same file, which is written twice.
            string f = BLDebug.unityPersistentDataPath + "/DbbeansConfig4Proto_" + zoneId + "." + curLang + ".bytes";
            string f2 = BLDebug.unityPersistentDataPath + "/DbbeansConfig4Proto_0." + curLang + ".bytes";
            // The FileInfo serves only to log the full path.
            FileInfo saveDbbeansConfigLocalFI = new FileInfo(f);
            string filenameSaveDbbeansConfigLocal = saveDbbeansConfigLocalFI.FullName;
            UnityEngine.Debug.LogError("saveDbbeansConfigLocal==" + f + "|" + filenameSaveDbbeansConfigLocal);

            // Serialized once, and the same bytes go to both files.
            byte[] bytes = ProtoBufUtil.ProtoBufToBytes(dbbeansConfigLocal);
            FileUtil.WriteAllBytes(f, bytes);
            //新增保存一份兼容旧的方式：读取bytes,这里复制一份用于保存多语言的(这里每次可以保存，只读取会读取对应语言的)
            FileUtil.WriteAllBytes(f2, bytes);
        }

        /// <summary>保存选择的语言到本地
        public static void SavePreferenceLangToLocal(string lang)
        {
            UnityEngine.Debug.LogError("SavePreferenceLangToLocal|lang|" + lang);
            // The in-memory fallback changes immediately. GetPlayerPreferenceLang still returns
            // playerGameSetting.preferenceLang first whenever that is non-empty.
            CaltariaLangUtil.userLocalLang = lang;
            PlayerPrefs.SetString(CaltariaLangUtil.PREFS_LANG_KEY, lang);
        }

        #region 语言判断函数
        /// <summary>
        /// 得到存储的语言的设置值
        /// </summary>
        /// <returns></returns>
        public static string GetPlayerPreferenceLang()
        {
            //本地数据是由网络保存的，这里会是现在得到的值
            if (GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting != null
                && GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.preferenceLang.Length > 0)
                return GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerGameSetting.preferenceLang;
            // Reached when no game setting is present or its language is empty; an empty or null
            // userLocalLang then falls back to "en".
            string lang = CaltariaLangUtil.userLocalLang;

            if (!string.IsNullOrEmpty(lang))
                return lang;
            else
                return "en";
        }

        /// <summary>是否英语语言
        public static bool IsPreferenceLangEn() {
            string curLang = GetPlayerPreferenceLang();
            // An empty value also counts as English.
            return string.IsNullOrEmpty(curLang) || curLang == "en";
        }
        /// <summary>是否日语语言
        public static bool IsPreferenceLangJa() {
            string curLang = GetPlayerPreferenceLang();
            return curLang == "ja";
        }
        /// <summary>是否韩语
        public static bool IsPreferenceLangKo() {
            string curLang = GetPlayerPreferenceLang();
            return curLang == "ko";
        }
        /// <summary>是否中文语言
        public static bool IsPreferenceLangZhtw() {
            string curLang = GetPlayerPreferenceLang();
            return curLang == "zhtw";
        }

        /// <summary>
        /// The first true flag wins, in the order en, ja, ko, zhtw. Example: (false, true, true,
        /// false) gives "ja"; all false gives "en".
        /// </summary>
        public static string GetSettingPreferenceLang(bool isLangEn, bool isLangJa, bool isLangKo, bool isLangZhtw) {
            if (isLangEn) {
                return "en";
            }
            if (isLangJa) {
                return "ja";
            }
            if (isLangKo) {
                return "ko";
            }
            if (isLangZhtw) {
                return "zhtw";
            }
            return "en";
        }
        #endregion
    }
}
