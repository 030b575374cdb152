using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
    /// <summary>
    /// The few facts a small mecha icon shows: which mecha, its level, star quality and star count,
    /// and for a row that reports gained experience, the experience won and the level's maximum.
    /// </summary>
    public class MechaMiniInfo
    {
        public int mechaId;
        public int level;
        public Quality starQuality;
        public int starCount;
        public long retrievedExp;
        public long maxExp;

        /// <summary>
        /// Star quality and count come from the mecha's star level, as the growth screens show them.
        /// </summary>
        public static MechaMiniInfo Cast(MechaInfo mecha)
        {
            return new MechaMiniInfo
            {
                mechaId = mecha.mechaId,
                level = mecha.level,
                starQuality = HeroGrowUtil.GetStarQualityOfMecha(mecha),
                starCount = HeroGrowUtil.GetStarCountOfMecha(mecha)
            };
        }
    }
}
