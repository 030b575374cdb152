using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;

namespace Telderix.UI
{
    /// <summary>
    /// Battle report for one ranked-season fight, split into per-unit maps for my side and the
    /// opposing side.
    /// </summary>
    public class RankingSeasonReport
    {
        //我方各机甲  id 生命值 剩余血量
        public List<IntIntMapEntry> myMechaIdHPMap;

        //我方各机甲  id 伤害值 打死机甲几率
        public List<IntIntMapEntry> myMechaIdDamageMap;

        //我方各机甲  id buff数 buff几率
        public List<IntIntMapEntry> myMechaIdBuffMap;

        //我方各机甲  id 能量值 攻击几率
        public List<IntIntMapEntry> myMechaIdEnergyMap;

        /// <summary>
        /// Totals for my side's normal-attack and skill damage, kept outside the per-unit maps.
        /// </summary>
        public int myMechaIdAttackInjValue;
        public int myMechaIdSkillInjValue;

        //我方机甲对陷阱的攻击,promoterId ->damage
        public List<IntIntMapEntry> myMechaIdTrapInjMap;

        //对面各机甲  id 生命值 剩余血量
        public List<IntIntMapEntry> vsMechaIdHPMap;

        //对面各机甲  id 伤害值 打死机甲几率
        public List<IntIntMapEntry> vsMechaIdDamageMap;

        //对面各机甲  id buff数 buff几率
        public List<IntIntMapEntry> vsMechaIdBuffMap;

        //对面各机甲  id 能量值 攻击几率
        public List<IntIntMapEntry> vsMechaIdEnergyMap;

        /// <summary>
        /// Despite the "Map" suffix, these are single ints and mirror the two totals for my side.
        /// </summary>
        public int vsMechaIdAttackInjMap;
        public int vsMechaIdSkillInjMap;


        /// <summary>
        /// Opposing side's damage against traps, the counterpart of myMechaIdTrapInjMap.
        /// </summary>
        public List<IntIntMapEntry> vsMechaIdTrapInjMap;


        public int teamId;
        public long pkFightNo;
        public int mapId;

        public FightType fightType;

        public PKFight4DpsInfo dpsInfo;
    }
}
