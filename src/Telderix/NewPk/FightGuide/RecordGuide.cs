/*
 * Saves the guide id from the behavior data as finished by writing a GuideProcessEntity marked
 * Has_Done with an empty step list through GameGuideExtension.WriteGuideSteps. A guide id of zero
 * or less writes nothing, and the node succeeds either way.
 */
using Telderix.Common.BehaviorTree;
using Telderix.GameGuide;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;

namespace Telderix.NewPk.FightGuide
{
    public class RecordGuide : Action
    {
        public const string GuideId = "GuideId";

        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            int guideId = GetValue<int>(data, GuideId);
            if (guideId > 0)
            {
                GuideProcessEntity guideProcessEntity = new GuideProcessEntity()
                {
                    guideId = guideId,
                    hasDone = (int)GuideOperateLogicFinishType.Has_Done
                };
                //设为已完成时清空guideSteps，减少存储
                guideProcessEntity.stepIds.Clear();
                GameGuideExtension.WriteGuideSteps(guideProcessEntity, true);
            }
            return BehaviorState.Success;
        }
    }
}
