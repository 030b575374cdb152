/*
 * One selectable reform stage entry, built per distinct orderId by
 * MechaReformUtil.GetReformStageConfig.
 */
namespace Telderix.UI
{
    using System;

    public class MechaReformStage
    {
        public int stageId;
        public int reformLv;
        public string stageName;
        public Action<MechaGrowthReformPreviewMenuCell> onClick;
    }
}
