namespace Telderix.GameGuide
{
    /// <summary>
    /// Extra condition a guide puts on one of its triggers (see RuningGuideEntity.restrictions):
    /// the guide starts from that trigger only while the restriction allows it.
    /// </summary>
    public abstract class GuideRestriction
    {
        protected readonly PlayGuide playGuide;

        protected GuideRestriction(PlayGuide playGuide)
        {
            this.playGuide = playGuide;
        }

        public abstract bool CheckRestriction(GuideTrigger trigger, GuideEntity guideEntity);
    }
}
