/*
 * Fixed ids for the fight guide targets, compared with GuideTargetIdentity.id when targets are
 * looked up. Most targets have both a mask id and an image id. Where the two hold the same value
 * (17, 18, 21, 25, 26, 30, 31), a single identity serves as both mask and image. The joystick move
 * and end steps have a mask id only.
 */
using UnityEngine;

namespace Telderix.FightGuide
{
    public static class GuideTargetMapping
    {
        /// <summary>
        /// These are public static fields, not constants, so they can be reassigned at runtime.
        /// GuideTargetTipGraphicMapping reads the image ids once, when it builds its table.
        /// </summary>
        public static int joystickBeginMaskId = 1;
        public static int joystickImageId = 2;
        public static int normalAttackMaskId = 3;
        public static int normalAttackImageId = 4;
        public static int role0Skill1MaskId = 5;
        public static int role0Skill1ImageId = 6;
        public static int role0Skill2MaskId = 7;
        public static int role0Skill2ImageId = 8;
        public static int role0Skill3MaskId = 9;
        public static int role0Skill3ImageId = 10;
        public static int switchRole1MaskId = 11;
        /// <summary>
        /// The role-switch image ids (27, 28) break the mask-id-plus-one pattern that most other
        /// pairs follow.
        /// </summary>
        public static int switchRole1ImageId = 27;
        public static int switchRole2MaskId = 12;
        public static int switchRole2ImageId = 28;
        public static int role1Skill3MaskId = 13;
        public static int role1Skill3ImageId = 14;
        public static int role2Skill3MaskId = 15;
        public static int role2Skill3ImageId = 16;
        public static int doubleClickRotateMaskId = 17;
        public static int doubleClickRotateImageId = 17;
        public static int bossPropertyMaskId = 18;
        public static int bossPropertyImageId = 18;
        public static int dodgeMaskId = 19;
        public static int dodgeImageId = 20;
        public static int bossShieldMaskId = 21;
        public static int bossShieldImageId = 21;
        public static int joystickMoveMaskId = 22;
        public static int joystickEndMaskId = 23;
        public static int aiMaskId = 24;
        public static int aiImageId = 29;
        public static int bossPropertySuppressMaskId = 25;
        public static int bossPropertySuppressImageId = 25;
        public static int energyRecoveryBarMaskId = 26;
        public static int energyRecoveryBarImageId = 26;
        public static int playerShieldMaskId = 30;
        public static int playerShieldImageId = 30;
        public static int energyCubesMaskId = 31;
        public static int energyCubesImageId = 31;
    }
}
