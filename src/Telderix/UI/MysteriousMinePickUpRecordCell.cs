/*
 * Shows one gain record. The entry's key is a timestamp in Java-style milliseconds, which is
 * converted to a DateTime and split into date and time labels. Its value is passed into the
 * localized record text.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;

namespace Telderix.UI
{
    public class MysteriousMinePickUpRecordCell : UICell
    {
        CaltariaTextExt dateYMDTextExt;
        CaltariaTextExt dateHMSTextExt;
        CaltariaTextExt logTextExt;

        protected override void Init()
        {
            dateYMDTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/Items/DateYMD/Value");
            dateHMSTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/Items/DateHMS/Value");
            logTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Content/Items/Record/Value");
        }

        public override void SetContent(params object[] args)
        {
            var logEntry = (LongIntMapEntry)args[0];

            var dateTime = TimeUtil.ConvertJavaMillisecondsToDateTime(logEntry.key);
            // Both labels come from one DateTime. The time uses HH, so it is in 24-hour form, for
            // example 14:05:09 rather than 2:05:09.
            dateYMDTextExt.SetText(dateTime.ToString("yyyy-MM-dd"));
            dateHMSTextExt.SetText(dateTime.ToString("HH:mm:ss"));
            logTextExt.SetText("zhan_ling_shen_mi_huo_de_zuan_shi".GetTextFormatEx(logEntry.value));
        }
    }
}
