/*
 * Converts a role's fight statistics and damage properties into the pve proto types used for DPS
 * data. toPKRole4DpsInfo is the entry point. It copies HP values and played skills, then calls the
 * three other converters for the damagedMeters and hurtedMeters records, the base property set and
 * the current property set. Each converter returns null for null input, so a missing part leaves
 * that proto field null instead of throwing.
 */
using System.Collections.Generic;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 本工具类用于DPS数据的拷贝
    /// </summary>
    public class DpsTool
    {
        /// <summary>
        /// Unlike toDamagePerproty4DpsInfo, this also carries level and zhandouli; the other ten
        /// fields are copied by matching names.
        /// </summary>
        public static net.telderix.gecaoshoulie.mgameproto.pve.DamageBasePerproty4DpsInfo toDamageBasePerproty4DpsInfo(DamagePerproty4Share dp)
        {
            if (dp == null)
            {
                return null;
            }
            return new net.telderix.gecaoshoulie.mgameproto.pve.DamageBasePerproty4DpsInfo()
            {
                level = dp.level,
                zhandouli = dp.zhandouli,
                wuligongji = dp.wuligongji,
                nenglianggongji = dp.nenglianggongji,
                wulifangyu = dp.wulifangyu,
                nengliangfangyu = dp.nengliangfangyu,
                wulichuantou = dp.wulichuantou,
                nengliangchuantou = dp.nengliangchuantou,
                baoji = dp.baoji,
                baojishanghai = dp.baojishanghai,
                baojidikang = dp.baojidikang,
                baoshangjianmian = dp.baoshangjianmian
            };
        }

        public static net.telderix.gecaoshoulie.mgameproto.pve.DamagePerproty4DpsInfo toDamagePerproty4DpsInfo(DamageProperty dp)
        {
            if (dp == null)
            {
                return null;
            }
            return new net.telderix.gecaoshoulie.mgameproto.pve.DamagePerproty4DpsInfo()
            {
                wuligongji = dp.wuligongji,
                nenglianggongji = dp.nenglianggongji,
                wulifangyu = dp.wulifangyu,
                nengliangfangyu = dp.nengliangfangyu,
                wulichuantou = dp.wulichuantou,
                nengliangchuantou = dp.nengliangchuantou,
                baoji = dp.baoji,
                baojishanghai = dp.baojishanghai,
                baojidikang = dp.baojidikang,
                baoshangjianmian = dp.baoshangjianmian
            };
        }

        public static net.telderix.gecaoshoulie.mgameproto.pve.PKRoleDamageMeters4DpsInfo toPKRoleDamageMeters4DpsInfo(DamageMeters dm)
        {
            if (dm == null)
            {
                return null;
            }
            // Field names match except damagedTimeRecord, which fills hurtedTimeRecord, so
            // renaming either side needs this mapping kept in step. crtDps is the result of GetDPS
            // at the moment of conversion, not a value that updates later.
            return new net.telderix.gecaoshoulie.mgameproto.pve.PKRoleDamageMeters4DpsInfo()
            {
                totalVsTime = dm.totalVsTime,
                damageTimeRecord = dm.damageTimeRecord,
                hurtedTimeRecord = dm.damagedTimeRecord,
                critDamagedTimes = dm.critDamagedTimes,
                damagedWushangTimes = dm.damagedWushangTimes,
                damagedFashangTimes = dm.damagedFashangTimes,
                damagedWuzhiTimes = dm.damagedWuzhiTimes,
                damagedFazhiTimes = dm.damagedFazhiTimes,
                damagedWushangValues = dm.damagedWushangValues,
                damagedFashangValues = dm.damagedFashangValues,
                damagedWuzhiValues = dm.damagedWuzhiValues,
                damagedFazhiValues = dm.damagedFazhiValues,
                crtDps = dm.GetDPS()
            };
        }

        public static net.telderix.gecaoshoulie.mgameproto.pve.PKRole4DpsInfo toPKRole4DpsInfo(Role role)
        {
            // Only role itself is null-checked; hpValue, statisticsFightData and the result of
            // GetDamageProperty must be non-null, or the accesses below throw.
            if (role == null)
            {
                return null;
            }
            net.telderix.gecaoshoulie.mgameproto.pve.PKRole4DpsInfo info = new net.telderix.gecaoshoulie.mgameproto.pve.PKRole4DpsInfo();
            info.roleId = role.roleId;
            info.startHp = role.hpValue.startHp;
            info.endHp = role.hpValue.crtValue;
            info.deadFrameIndex = role.hpValue.deadFrameIndex;
            info.damageMeters = toPKRoleDamageMeters4DpsInfo(role.statisticsFightData.damagedMeters);
            info.hurtedMeters = toPKRoleDamageMeters4DpsInfo(role.statisticsFightData.hurtedMeters);
            // The base set comes from damagePerprotyReadonly on the object GetDamageProperty
            // returns; the next line converts that object itself.
            info.damageBaseProperty = toDamageBasePerproty4DpsInfo(role.GetDamageProperty().damagePerprotyReadonly);
            info.damageProperty = toDamagePerproty4DpsInfo(role.GetDamageProperty());
            // AddRange appends to the list the new info already holds, so the proto gets every
            // skill in role.playedSkills in the same order.
            info.playedSkills.AddRange(role.playedSkills);
            return info;
        }
    }
}
