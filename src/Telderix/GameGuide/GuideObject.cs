/*
 * Defines what each guide type supplies to GameGuideManager: a priority for ordering, a trigger
 * condition check, showing a step, skip permission and a config refresh.
 */
using UnityEngine;

namespace Telderix.GameGuide
{
    [System.Serializable]
    public abstract class GuideObject
    {
        public int guideId;
        public abstract int Priority { get; }

        public abstract GuideObject SetContent(int guideId);

        public abstract bool CheckCondition(GuideTrigger trigger, GuideEntity guideEntity);

        public abstract void ShowGuide(Transform cursorDocker, GuideEntity guideEntity);

        public abstract bool CanSkipGuide(int stepId);

        public abstract void UpdateRunningGuideConfig();
    }
}
