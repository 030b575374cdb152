/*
 * Holds fight-wide values: a player or monster model kind, numeric bases, Animator trigger
 * parameter names and a team member limit of 3.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.Gecaoshoulie
{
    /// <summary>
    /// Every member here is a static field rather than const or readonly. Any code can reassign one
    /// at runtime, and all readers then see the new value. The trigger name strings must match
    /// trigger parameters in the Animator controllers that receive them.
    /// </summary>
    public class FightConst
    {
        public enum MODEL_TYPE
        {
            PLAYER,
            MONSTER,
        }

        public static float BASE_RATIO = 10000;

        public static int zuheJinengIdFrom = 1234500;
        public static int zuheJinengUidFrom = 24990000;

		public static string rebelBox = "Enimy";

        #region trigger name

        /// <summary>
        /// The ANI death trigger.
        /// </summary>
        #endregion
        public static string aniDeathTriggerName = "deadTrigger";
        #region trigger name

        /// <summary>
        /// The ANI sili trigger.
        /// </summary>
        #endregion
        public static string aniSilieTriggerName = "silieTrigger";
        #region trigger name

        /// <summary>
        /// The ANI shengli trigger.
        /// </summary>
        #endregion
        public static string aniShengliTriggerName = "shengliqingzhuTrigger";
        #region trigger name

        /// <summary>
        /// The ANI dengchangzhanshi trigger.
        /// </summary>
        #endregion
        public static string aniDengchangzhanshiTriggerName = "dengchangzhanshiTrigger";

        public static int jingjichangTeamMemberLimit = 3;
    }
}
