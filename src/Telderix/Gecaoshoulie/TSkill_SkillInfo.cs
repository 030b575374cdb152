/*
 * Holds skill-related enums and three helpers. Two helpers classify an Animator state name as a
 * basic attack or a skill by comparing it with SkillModelAction member names. The third fetches a
 * skill's icon sprite by skill id from the skill info table.
 */
using net.telderix.gecaoshoulie.skills;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;

namespace Telderix.Gecaoshoulie
{
    public class TSkill_SkillInfo
    {
        public enum MUBIAO_LEIXING
        {
            FANGXIANG = 1,
            ZUOBIAO = 2,
            ZHIDING_MUBIAO = 3
        }

        public enum WEIZHI_LEIXING
        {
            SENDER = 1,
            NEAREST_DUIFANG = 2,
            ALL_DUIFANG = 3,
            HUANXINGQUYU_SUIJI = 4,
            ZIDINGYIQUYU = 5
        }

        public enum PENGZHUANG_JIANCE_BUWEI
        {
            WUQI = 0,
            ZUOSHOU = 1,
            YOUSHOU = 2,
            ZUOTU = 3,
            YOUTU = 4
        }

        public enum DAMAGE_TYPE
        {
            BULLET = 1,
            WEIZHI = 2,
        }

        public enum HOUXU_JINENG_GUIZE
        {
            PUGONG = 1,
            LIANGXUJI = 2
        }

        public enum JINENG_LUOJI_LEIXING
        {
            PUTONG_YUANCHENG_JINENG = 1,
            PUTONG_JINZHAN_JINENG = 2,
            DUOCI_SHANGHAI_YUANCHENG_JINENG = 3,
            DUOCI_SHANGHAI_JINZHANG_JINENG = 4,
            CHONGFENG_JINENG = 5,
            GOUREN_JINENG = 6,
            CHUANGSHENG_JINENG = 7
        }

        public enum JINENG_XIAOHAO_LEIXING
        {
            NENGLIANG = 1,
            DAOJU = 2,
            LIANJIDIAN = 3
        }
        public enum JINENG_BIAOSHI
        {
            //角色默认为PUGONG
			PUGONG = 0,
			SKILL = 1,
			SUPER_SKILL = 2,
        }

        /// <summary>
        /// 是否是普工动作
        /// </summary>
        /// <param name="aniStateName"></param>
        /// <returns></returns>
        public static bool IsPugongAni(string aniStateName)
        {
            // Uses string.Equals, which is ordinal and case-sensitive, against the names attack01
            // through attack06. aniStateName must not be null, because Equals is called on it.
            return aniStateName.Equals(SkillModelAction.attack01.ToString()) || aniStateName.Equals(SkillModelAction.attack02.ToString()) || aniStateName.Equals(SkillModelAction.attack03.ToString()) || aniStateName.Equals(SkillModelAction.attack04.ToString()) || aniStateName.Equals(SkillModelAction.attack05.ToString()) || aniStateName.Equals(SkillModelAction.attack06.ToString()) || aniStateName.Equals(SkillModelAction.attack06.ToString());
        }
        /// <summary>
        /// 是否是技能动作
        /// </summary>
        /// <param name="aniStateName"></param>
        /// <returns></returns>
        public static bool IsSkillAni(string aniStateName)
        {
            // Uses the same exact comparison against skill01 through skill05. Any other name, such
            // as attack01, returns false.
            return aniStateName.Equals(SkillModelAction.skill01.ToString()) || aniStateName.Equals(SkillModelAction.skill02.ToString()) || aniStateName.Equals(SkillModelAction.skill03.ToString()) || aniStateName.Equals(SkillModelAction.skill04.ToString()) || aniStateName.Equals(SkillModelAction.skill05.ToString());
        }
        public static Sprite GetJinengTubiaoSprite(int jinengId)
        {
            // An id of 0 or below skips the table lookup and returns null.
            if (jinengId > 0)
            {
                TblskillSkillinfo4Proto tps = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(jinengId);
                // A skill row with an empty icon name also yields null, so callers must handle
                // null for both an invalid id and a missing icon.
                if (!string.IsNullOrEmpty(tps.jinengtubiao))
                {
                    // The icon name is resolved through SpriteManager within the SkillIcon sprite
                    // module.
                    return Telderix.UI.SpriteManager.GetSprite(tps.jinengtubiao,Telderix.UI.SpriteModule.SkillIcon);
                }
            }
            return null;
        }
    }

}
