/*
 * Looks up display text by key in the Chinese locale table, turns escaped newlines into real ones,
 * caches each found label, and can fill the text as a format string with arguments.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.Common
{
    public static class Localization
    {
        /// <summary>
        /// Maps a key to its processed label; only keys found in the table are stored.
        /// </summary>
        static readonly System.Collections.Generic.Dictionary<string, string> cacheEx = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// ローカル化の際のキャッシュをクリアし、ローカル化を再度実行したい時に使用
        /// </summary>
        public static void ResetLocale()
        {
            // After clearing, the next lookup of each key scans the table again.
            cacheEx.Clear();
        }
        /// <returns>The text format ex.</returns>
        /// <param name="localKey">Local key.</param>
        /// <param name="args">引数(「{}」)で記載</param>
        public static string GetTextFormatEx(string localKey, params object[] args)
        {
            // Stays empty when the text and arguments don't match, for example "{1}" with one
            // argument, because the FormatException is caught.
            string msg = string.Empty;
            try
            {
                msg = string.Format(GetTextByKey(localKey), args);
            }
            catch (System.FormatException ex)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
            }
            return msg;
        }
        /// <returns>The text format ex.</returns>
        /// <param name="localKey">Local key.</param>
        /// <param name="args">引数('{}')で記載</param>
        public static string GetTextFormatEx(string localKey, bool repleaceNewLine, params object[] args)
        {
            string msg = string.Empty;
            try
            {
                msg = string.Format(GetTextByKey(localKey), args);
            }
            catch (System.FormatException ex)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
            }
            return msg;
        }
        public static string GetTextByKey(string localKey)
        {
            if (cacheEx.ContainsKey(localKey))
            {
                return cacheEx[localKey];
            }

            string label = GetLabel(localKey);
            if (label == null)
            {
                // A missing key is not cached, so each later lookup scans the table and logs
                // again; returning the key itself means the caller shows the key, or formats it,
                // instead of failing.
                Debug.LogErrorFormat("文本配置 : localKey = {0} 不存在", localKey);
                return localKey;
            }

            // A table entry holding the two characters backslash and n, such as "a\\nb", becomes
            // "a", a line break, then "b".
            if (label.IndexOf("\\n") >= 0)
            {
                label = label.Replace("\\n", "\n");
            }

            // 只做当前语言的文本缓存
            cacheEx[localKey] = label;
            return label;
        }

        /// <summary>
        /// 找语言表中是否存在Key对应的文本
        /// </summary>
        /// <param name="key"></param>
        /// <returns>找到labelID对应的值 没找到返回NULL</returns>
        static string GetLabel(string key)
        {
            // Linear scan in table order: the first entry whose key matches exactly,
            // case-sensitively, wins.
            var list = TlocaleZh4ProtoArrayCsvHelper.GetList();

            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                if (item.localeKey.Equals(key))
                {
                    return item.label;
                }
            }

            return null;
        }

    }
}
