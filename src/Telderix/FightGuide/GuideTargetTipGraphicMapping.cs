/*
 * Maps a guide image target id to the TipGraphic shape drawn around it: the joystick circle, a
 * normal circle or a rectangle. The table is built on the first call from the image ids in
 * GuideTargetMapping and reused after that. Ids without an entry log an error and fall back to
 * NormalCircle.
 */
using System.Collections.Generic;

namespace Telderix.FightGuide
{
    public static class GuideTargetTipGraphicMapping
    {
        /// <summary>
        /// Stays null until the first GetTipGraphic call builds it.
        /// </summary>
        private static Dictionary<int, TipGraphic> map = null;

        public static TipGraphic GetTipGraphic(int guideTargetId)
        {
            if (map == null)
            {
                // Filled in a local and stored only when complete, so if an Add throws, the field
                // stays null and the next call tries again. Keys must all differ: Dictionary.Add
                // throws ArgumentException on a duplicate, which happens if two image ids in
                // GuideTargetMapping are made equal.
                Dictionary<int, TipGraphic> m = new Dictionary<int, TipGraphic>();
                m.Add(GuideTargetMapping.joystickImageId, TipGraphic.JoystickCircle);
                m.Add(GuideTargetMapping.normalAttackImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.role0Skill1ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.role0Skill2ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.role0Skill3ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.switchRole1ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.switchRole2ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.role1Skill3ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.role2Skill3ImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.doubleClickRotateImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.bossPropertyImageId, TipGraphic.Rectangle);
                m.Add(GuideTargetMapping.dodgeImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.bossShieldImageId, TipGraphic.Rectangle);
                m.Add(GuideTargetMapping.aiImageId, TipGraphic.NormalCircle);
                m.Add(GuideTargetMapping.bossPropertySuppressImageId, TipGraphic.Rectangle);
                m.Add(GuideTargetMapping.energyRecoveryBarImageId, TipGraphic.Rectangle);
                m.Add(GuideTargetMapping.playerShieldImageId,TipGraphic.Rectangle);
                m.Add(GuideTargetMapping.energyCubesImageId,TipGraphic.Rectangle);

                map = m;
            }

            // Example: id 4 (normalAttackImageId) returns NormalCircle. A mask-only id such as 22
            // has no entry, so the call logs an error and returns NormalCircle.
            if (map.ContainsKey(guideTargetId))
            {
                return map[guideTargetId];
            }

            if (net.telderix.common.util.BLDebug.isLogErrorEnabled)
            {
                net.telderix.common.util.BLDebug.LogError("GuideTargetTipGraphicMapping|找不到|" + guideTargetId);
            }

            return TipGraphic.NormalCircle;
        }
    }
}
