/*
 * Measures how many lines a string wraps to in a given Text at a given width.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public static class TextUtil
    {
        /// <summary>
        /// 获取指定文本框内刻比当前內容占用的行数
        /// </summary>
        /// <param name="text"></param>
        /// <param name="content"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public static int GetLineCount(Text text, string content, float width)
        {
            // Lays out the string with the Text's own generator and settings; only the width
            // varies, and the height bound is fixed at 600.
            text.cachedTextGenerator.Populate(content, text.GetGenerationSettings(new Vector2(width, 600f)));
            return text.cachedTextGenerator.lineCount;
        }
    }
}
