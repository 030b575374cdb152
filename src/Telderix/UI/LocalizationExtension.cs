using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// Texts looked up by their key in the language table (Localization), called on the key or put
    /// straight on a label. A key missing from the table shows as the key itself.
    /// </summary>
    public static class LocalizationExtension
    {
        public static string GetTextByKey(this string key)
        {
            return Localization.GetTextByKey(key);
        }

        /// <summary>
        /// The key's text with {0}, {1}... filled from args.
        /// </summary>
        public static string GetTextFormatEx(this string key, params object[] args)
        {
            return Localization.GetTextFormatEx(key, args);
        }

        public static void SetLocalizationEx(this Text text, string key)
        {
            text.text = Localization.GetTextByKey(key);
        }

        /// <summary>
        /// An input field shows the key's text as its hint (the placeholder shown while it is
        /// empty); what the player typed is left alone.
        /// </summary>
        public static void SetLocalizationEx(this InputField inputField, string key)
        {
            Text placeholder = inputField.placeholder as Text;
            if (placeholder != null)
            {
                placeholder.text = Localization.GetTextByKey(key);
            }
        }

        public static void SetLocalizationFormatEx(this Text text, string key, params object[] args)
        {
            text.text = Localization.GetTextFormatEx(key, args);
        }
    }
}
