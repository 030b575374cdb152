/*
 * Splits a star level into a quality tier and a star count, five stars per tier, and builds a
 * localized description from the two.
 */
using Telderix.Common;

namespace Telderix.UI
{
    public class MechaStarInfo
    {
        public Quality quality;
        public int count;

        public MechaStarInfo(int starLevel)
        {
            // starLevel 7 gives quality 6/5+1 = 2 and count 6%5+1 = 2; starLevel 5 gives quality 1
            // and count 5.
            quality = (Quality)((starLevel - 1) / 5 + 1);
            count = (starLevel - 1) % 5 + 1;
        }

        public string GetDesc()
        {
            return Localization.GetTextFormatEx("xing_ji", GetQualityDesc(), count);
        }

        private string GetQualityDesc()
        {
            switch (quality)
            {
                case Quality.Blue:
                    return Localization.GetTextByKey("lan_se");
                case Quality.Purple:
                    return Localization.GetTextByKey("zi_se");
                case Quality.Orange:
                    return Localization.GetTextByKey("cheng_se");
                case Quality.Red:
                    return Localization.GetTextByKey("hong_se");
                default:
                    return string.Empty;
            }
        }
    }
}
