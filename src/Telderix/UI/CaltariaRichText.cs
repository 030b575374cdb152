using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Text for rich content (chat lines, rule texts, dialog bodies). GetOutputText gives the
    /// string that is laid out, which callers measure through cachedTextGenerator.
    /// </summary>
    public class CaltariaRichText : Text
    {
        public virtual string GetOutputText()
        {
            return text;
        }
    }
}
