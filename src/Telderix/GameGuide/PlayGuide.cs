using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.UI;
using UnityEngine;

namespace Telderix.GameGuide
{
    /// <summary>
    /// A guide played on the interface from the guide table. Its config is the table row split
    /// per step; it may start from a trigger when its own condition holds (the subclasses read
    /// it from triggerParam) and every restriction set on that trigger allows it. Showing a step
    /// opens the guide window on the trigger.
    /// </summary>
    public abstract class PlayGuide : GuideObject
    {
        public RuningGuideEntity config = new RuningGuideEntity();

        private List<KeyValuePair<int, GuideRestriction>> restrictions = new List<KeyValuePair<int, GuideRestriction>>();

        public override int Priority
        {
            get { return config.priority; }
        }

        public override GuideObject SetContent(int guideId)
        {
            this.guideId = guideId;
            UpdateRunningGuideConfig();
            return this;
        }

        public override void UpdateRunningGuideConfig()
        {
            TguideinfoGuideinfo4Proto proto = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetById(guideId);
            if (proto == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("引导{0}没有配置", guideId);
                }
                return;
            }
            config = proto.ToRunningGuideEntity();
            config.KeepStepData();
            restrictions = GameGuideFactory.CreateGuideRestrictions(this);
            OnConfigUpdated(proto.triggerParam.Replace(';', ',').Split(','));
        }

        /// <summary>
        /// Reads the condition's arguments; conditionArgs[0] is the condition type.
        /// </summary>
        protected abstract void OnConfigUpdated(string[] conditionArgs);

        /// <summary>
        /// Whether the player has reached what the guide waits for.
        /// </summary>
        protected abstract bool CheckPlayCondition();

        public override bool CheckCondition(GuideTrigger trigger, GuideEntity guideEntity)
        {
            if (!CheckPlayCondition())
            {
                return false;
            }
            for (int i = 0; i < restrictions.Count; i++)
            {
                if (trigger != null && restrictions[i].Key == trigger.triggerId
                    && !restrictions[i].Value.CheckRestriction(trigger, guideEntity))
                {
                    return false;
                }
            }
            return true;
        }

        public override void ShowGuide(Transform cursorDocker, GuideEntity guideEntity)
        {
            GuideWindow window = CaltariaWinManager.Show<GuideWindow>(cursorDocker);
            if (window != null)
            {
                window.SetPlayGuideContent(config, guideEntity);
            }
        }

        /// <summary>
        /// A step may be skipped when its entry in skipTypes is 1.
        /// </summary>
        public override bool CanSkipGuide(int stepId)
        {
            return stepId >= 0 && stepId < config.skipTypes.Count && StringUtil.ToInteger(config.skipTypes[stepId]) == 1;
        }

        /// <summary>
        /// The condition argument at index, 0 when it is missing or not a number.
        /// </summary>
        protected static int ReadArg(string[] conditionArgs, int index)
        {
            return index < conditionArgs.Length ? StringUtil.ToInteger(conditionArgs[index]) : 0;
        }
    }
}
