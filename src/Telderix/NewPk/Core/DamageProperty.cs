/*
 * Keeps one role's combat attributes as a base snapshot plus adjustable bonuses. One of the
 * OnInitSharedDamagePerproty overloads builds or adopts the DamagePerproty4Share snapshot, and two
 * of them also hand that snapshot to the role's Fenshen list. Buffs and instant corrections then
 * add to flat and wanfenbi accumulators, chosen by a prop id from 1 to 10. Each public getter
 * recombines the snapshot value, the wanfenbi scaling and the flat bonus, floored at zero.
 * Separate counters hold damage reduction for damage types 1 to 4 and a xixue wanfenbi total, and
 * every increase has a matching decrease that adds the negated amount.
 */
using net.telderix.common.util;
using Telderix.Common.Security;

using UnityEngine;
using System;
using System.Collections.Generic;
using logic.common;
using net.telderix.gecaoshoulie.common.util;
using net.telderix.gecaoshoulie.mgameproto.constant;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// The class is Serializable and its state fields carry SerializeField, so Unity can serialize
    /// both the snapshot and the accumulators; the private Role reference carries neither.
    /// </summary>
    [Serializable]
    public class DamageProperty
    {

        /// <summary>
        /// Set once by the constructor and read only to prefix the warning log lines that attribute
        /// changes write with the role's id string.
        /// </summary>
        private Role thisRole;

        public DamageProperty(Role thisRole)
        {
            this.thisRole = thisRole;
        }

        /// <summary>
        /// The flat bonus is added after scaling: WanfenbiUtil scales baseValue by the wanfenbi
        /// rate first, and jiachengzhi is then added unscaled, so the flat part is never multiplied
        /// by the rate. For example, if the scaling turns 100 into 120, a jiachengzhi of 5 gives
        /// 125.
        /// </summary>
        public static float CalcAttrValueByJiacheng(float baseValue, float jiachengzhi, long jiachengWanfenbi)
        {
            return WanfenbiUtil.MultiplyByWanfenbiJiacheng(baseValue, jiachengWanfenbi) + jiachengzhi;
        }

        /// <summary>
        /// Long twin of the float version, with the same order of steps: scale first, then add the
        /// flat bonus.
        /// </summary>
        public static long CalcAttrValueByJiacheng(long baseValue, long jiachengzhi, long jiachengWanfenbi)
        {
            return WanfenbiUtil.MultiplyByWanfenbiJiacheng(baseValue, jiachengWanfenbi) + jiachengzhi;
        }

        /// <summary>
        /// Returns only the change the bonus causes, capped in size by attrMaxValue. The sign of
        /// attrMaxValue is ignored, and 0 means no cap. For example, base 100 scaled to 120 plus
        /// jiachengzhi 10 gives r = 130 and r2 = 30; with attrMaxValue 25 or -25 the result is 25,
        /// and a change of -30 would become -25.
        /// </summary>
        public static long CalcAttrValueChazhiByJiacheng(long baseValue, long jiachengzhi, long jiachengWanfenbi, long attrMaxValue)
        {
            // r = scaled base + jiachengzhi, the new total.
            // Subtracting baseValue below leaves only the change the bonus makes.
            long r = CalcAttrValueByJiacheng(baseValue, jiachengzhi, jiachengWanfenbi);
            long r2 = r - baseValue;
            // A zero cap switches clamping off, so a change of any size passes through.
            if(attrMaxValue != 0)
            {
                if(Math.Abs(r2) > Math.Abs(attrMaxValue))
                {
                    // The sign of the change is kept while its size is cut down to the cap.
                    if(r2 > 0)
                    {
                        r2 = Math.Abs(attrMaxValue);
                    }
                    else
                    {
                        r2 = -Math.Abs(attrMaxValue);
                    }
                }
            }

            return r2;
            
        }

        /// <summary>
        /// Float form of the capped-change calculation. The long jiachengzhi goes to the float
        /// overload of CalcAttrValueByJiacheng, so r2 is computed and compared with the cap as a
        /// float.
        /// </summary>
        public static float CalcAttrValueChazhiByJiacheng(float baseValue, long jiachengzhi, long jiachengWanfenbi, long attrMaxValue)
        {
            float r = CalcAttrValueByJiacheng(baseValue, jiachengzhi, jiachengWanfenbi);
            float r2 = r - baseValue;
            // Same rule as the long form: 0 means uncapped, and only the size of attrMaxValue
            // counts.
            if (attrMaxValue != 0)
            {
                if (Math.Abs(r2) > Math.Abs(attrMaxValue))
                {
                    if (r2 > 0)
                    {
                        r2 = Math.Abs(attrMaxValue);
                    }
                    else
                    {
                        r2 = -Math.Abs(attrMaxValue);
                    }
                }
            }

            return r2;
        }

        // 当前属性是属性+附加属性+属性加成
        [SerializeField]
        DamagePerproty4Share _damagePerprotyReadonly;
        /// <summary>
        /// Every base value comes from this snapshot, which this class assigns only in the
        /// OnInitSharedDamagePerproty overloads. The getters below therefore reflect real
        /// attributes only after one of those overloads has run.
        /// </summary>
        public DamagePerproty4Share damagePerprotyReadonly
        {
            get { return _damagePerprotyReadonly; }
        }


        /// <summary>
        /// Each attribute has a float flat accumulator and a long wanfenbi accumulator. Buffs and
        /// instant corrections both add into the same pair, so the getter sees their sum.
        /// </summary>
        [SerializeField]
        private float _wuligongjijiacheng = 0; // 增加的值
        [SerializeField]
        private long _wuligongjijiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Takes the snapshot wuligongji, scales it by the summed wanfenbi, adds the summed flat
        /// bonus and floors the result at 0, so stacked negative bonuses never give a negative
        /// value. For example, if the scaled base is 100 and the flat bonus is -150, the getter
        /// returns 0 rather than -50.
        /// </summary>
        public float wuligongji
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.wuligongji, _wuligongjijiacheng, _wuligongjijiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _nenglianggongjijiacheng = 0; // 增加的值
        [SerializeField]
        private long _nenglianggongjijiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same scale, add and floor steps as wuligongji, applied to nenglianggongji.
        /// </summary>
        public float nenglianggongji
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.nenglianggongji, _nenglianggongjijiacheng, _nenglianggongjijiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _wulifangyujiacheng = 0; // 增加的值
        [SerializeField]
        private long _wulifangyujiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same pattern for wulifangyu; a snapshot built by the pet overload holds 0 here, so only
        /// flat bonuses can raise it.
        /// </summary>
        public float wulifangyu
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.wulifangyu, _wulifangyujiacheng, _wulifangyujiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _nengliangfangyujiacheng = 0; // 增加的值
        [SerializeField]
        private long _nengliangfangyujiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same pattern for nengliangfangyu, which the pet overload also leaves at 0 in the
        /// snapshot.
        /// </summary>
        public float nengliangfangyu
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.nengliangfangyu, _nengliangfangyujiacheng, _nengliangfangyujiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _wulichuantoujiacheng = 0; // 增加的值
         [SerializeField]
        private long _wulichuantoujiachengWanfenbi = 0;// 增加的比例
        public float wulichuantou
        {
            get
            {
                // Math.Max resolves to its float overload here, because the second argument is a
                // float, so the result matches the Mathf.Max used by the sibling getters.
                return Math.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.wulichuantou, _wulichuantoujiacheng, _wulichuantoujiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _nengliangchuantoujiacheng = 0; // 增加的值
        [SerializeField]
        private long _nengliangchuantoujiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same scale, add and floor steps for nengliangchuantou.
        /// </summary>
        public float nengliangchuantou
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.nengliangchuantou, _nengliangchuantoujiacheng, _nengliangchuantoujiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _baojijiacheng = 0; // 增加的值
        [SerializeField]
        private long _baojijiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same pattern for baoji, fed by prop id 7 in the writers below.
        /// </summary>
        public float baoji
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.baoji, _baojijiacheng, _baojijiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _baojishanghaijiacheng = 0; // 增加的值
        [SerializeField]
        private long _baojishanghaijiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same pattern for baojishanghai, fed by prop id 8.
        /// </summary>
        public float baojishanghai
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.baojishanghai, _baojishanghaijiacheng, _baojishanghaijiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _baojidikangjiacheng = 0; // 增加的值
        [SerializeField]
        private long _baojidikangjiachengWanfenbi = 0;// 增加的比例
        /// <summary>
        /// Same pattern for baojidikang, fed by prop id 9; the pet snapshot holds 0 here.
        /// </summary>
        public float baojidikang
        {
            get
            {
                return Mathf.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.baojidikang, _baojidikangjiacheng, _baojidikangjiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private float _baoshangjianmianjiacheng = 0; // 增加的值
        [SerializeField]
        private long _baoshangjianmianjiachengWanfenbi = 0;// 增加的比例
        public float baoshangjianmian
        {
            get
            {
                // As with wulichuantou, Math.Max takes its float overload, so the result is
                // floored at 0 like the others.
                return Math.Max(0, CalcAttrValueByJiacheng(damagePerprotyReadonly.baoshangjianmian, _baoshangjianmianjiacheng, _baoshangjianmianjiachengWanfenbi));
            }
            // set 只有加成
        }

        [SerializeField]
        private long _teshushuxingshanghaijiachengWanfenbi = 0;
        /// <summary>
        /// This wanfenbi is assigned directly rather than accumulated. The setter replaces the old
        /// value, unlike the Increase/Decrease pairs, and logs each assignment when warnings are
        /// enabled.
        /// </summary>
        public long teshushuxingshanghaijiachengWanfenbi
        {
            get { return _teshushuxingshanghaijiachengWanfenbi; }
            set
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("设置的特殊伤害加成万分比为：" + value);
                }
                _teshushuxingshanghaijiachengWanfenbi = value;
            }
        }

        /// <summary>
        /// Read-only float view of the same value, converted by WanfenbiUtil.WanfenbiLong2Float; it
        /// changes only through the long setter.
        /// </summary>
        public float teshushuxingshanghaijiacheng
        {
            get { return WanfenbiUtil.WanfenbiLong2Float(_teshushuxingshanghaijiachengWanfenbi); }
        }


        /// <summary>
        /// Four damage-reduction wanfenbi counters, one for each skillDamageType from 1 to 4. They
        /// are written only through IncreaseShanghaijianmian and DecreaseShanghaijianmian.
        /// </summary>
        [SerializeField]
        long _wushangJianmianWanfenbi = 0;
        public long wushangJianmianWanfenbi
        {
            get
            {
                return _wushangJianmianWanfenbi;
            }
        }

        [SerializeField]
        long _fashangJianmianWanfenbi = 0;
        public long fashangJianmianWanfenbi
        {
            get
            {
                return _fashangJianmianWanfenbi;
            }
        }

        [SerializeField]
        long _wuzhiJianmianWanfenbi = 0;
        public long wuzhiJianmianWanfenbi
        {
            get
            {
                return _wuzhiJianmianWanfenbi;
            }
        }

        [SerializeField]
        long _fazhiJianmianWanfenbi = 0;
        public long fazhiJianmianWanfenbi
        {
            get
            {
                return _fazhiJianmianWanfenbi;
            }
        }

        /// <summary>
        /// Xixue wanfenbi total, changed only by the Increase/Decrease pair below. It has no floor,
        /// so more decreases than increases leave it negative.
        /// </summary>
        [SerializeField]
        long _xixueBuffWanfenbi = 0;
        public long xixueBuffWanfenbi
        {
            get
            {
                return _xixueBuffWanfenbi;
            }
        }

        /// <summary>
        /// Maps skillDamageType 1 to 4 onto the four reduction counters. Any other value logs an
        /// error when error logging is on and falls through to return 0, so an unknown type reads
        /// as no reduction.
        /// </summary>
        public long GetShanghaijianmian(int skillDamageType)
        {
            switch (skillDamageType)
            {
                case 1:
                    return _wushangJianmianWanfenbi;
                case 2:
                    return _fashangJianmianWanfenbi;
                case 3:
                    return _wuzhiJianmianWanfenbi;
                case 4:
                    return _fazhiJianmianWanfenbi;
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| skillDamageType=" + skillDamageType);
                    }
                    break;
                    
            }
            return 0;
        }



        /// <summary>
        /// Adds wanfenbi to the counter for skillDamageType; removing it later needs
        /// DecreaseShanghaijianmian with the same type and amount. For example, Increase(2, 1500)
        /// followed by Decrease(2, 1500) leaves the fashang counter where it began.
        /// </summary>
        public void IncreaseShanghaijianmian(int skillDamageType , long wanfenbi)
        {
            AddShanghaijianmian(skillDamageType, wanfenbi );
        }

        public void DecreaseShanghaijianmian(int skillDamageType, long wanfenbi)
        {
            AddShanghaijianmian(skillDamageType,  - wanfenbi );
        }

        /// <summary>
        /// Plain addition with no cap; DecreaseXixueBuffWanfenbi with the same amount undoes it.
        /// </summary>
        public void IncreaseXixueBuffWanfenbi(long wanfenbi)
        {
            this._xixueBuffWanfenbi = this._xixueBuffWanfenbi + wanfenbi;
        }

        public void DecreaseXixueBuffWanfenbi(long wanfenbi)
        {
            this._xixueBuffWanfenbi = this._xixueBuffWanfenbi - wanfenbi;
        }


        /// <summary>
        /// Shared writer for both directions. A type outside 1 to 4 changes nothing and, unlike
        /// GetShanghaijianmian, logs nothing.
        /// </summary>
        private void AddShanghaijianmian(int skillDamageType, long wanfenbi)
        {
            switch (skillDamageType)
            {
                case 1:
                    this._wushangJianmianWanfenbi =  this._wushangJianmianWanfenbi + wanfenbi;
                    break;
                case 2:
                    this._fashangJianmianWanfenbi =  this._fashangJianmianWanfenbi + wanfenbi;
                    break;
                case 3:
                    this._wuzhiJianmianWanfenbi =  this._wuzhiJianmianWanfenbi + wanfenbi;
                    break;
                case 4:
                    this._fazhiJianmianWanfenbi =  this._fazhiJianmianWanfenbi + wanfenbi;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Builds a new snapshot from attrInfos, pulling ten attribute types through
        /// LogicUtils.GetStatVal, with the level and zhandouli given by the caller. It then uses
        /// the role parameter, not thisRole, to fetch the Fenshen list and writes the same snapshot
        /// value into each Fenshen's DamageProperty. A null list skips that step.
        /// </summary>
        public void OnInitSharedDamagePerproty(Role role, List<MechaAttributeInfo> attrInfos, int level, long zhandouli)
        {
            _damagePerprotyReadonly = new DamagePerproty4Share(level,
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_WULIGONGJI),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_NENGLIANGGONGJI),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_WULIFANGYU),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_NENGLIANGFANGYU),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_WULICHUANTOU),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_NENGLIANGCHUANTOU),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_BAOJI),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_BAOJISHANGHAI),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_BAOJIDIKANG),
                   LogicUtils.GetStatVal(attrInfos, MechaAttributeType.ATTR_BAOSHANGJIANMIAN),
                   zhandouli);

            List<Fenshen> fenshenList = role.GetFenshen();
            if (fenshenList != null)
            {
                for (int i = 0; i < fenshenList.Count; i++)
                {
                    Fenshen fs = fenshenList[i];
                    // Writes the private field of another DamageProperty directly, which C# allows
                    // within the same class; that instance's bonus accumulators and counters are
                    // left as they are.
                    fs.GetDamageProperty()._damagePerprotyReadonly = this._damagePerprotyReadonly;
                }
            }

        }

        /// <summary>
        /// Adopts the other instance's snapshot as it is. Bonuses, reductions and xixue on this
        /// instance stay unchanged.
        /// </summary>
        public void OnInitSharedDamagePerproty(DamageProperty anotherDamageProperty)
        {
            this._damagePerprotyReadonly = anotherDamageProperty._damagePerprotyReadonly;
        }

        /// <summary>
        /// Pet variant: level is fixed at 1, and wulifangyu, nengliangfangyu, baojidikang and
        /// baoshangjianmian are passed as 0. The last argument, which other overloads fill with a
        /// zhandouli value, is fixed at 10000. No Fenshen is updated.
        /// </summary>
        public void OnInitSharedDamagePerproty(TpetPetproinfo4Proto petProp)
        {
            _damagePerprotyReadonly = new DamagePerproty4Share(
                1,
                petProp.attrWuligongji,
                petProp.attrNenglianggongji,
                0,
                0,
                petProp.attrWulichuantou,
                petProp.attrNengliangchuantou,
                petProp.attrBaoji,
                petProp.attrBaojishanghai,
                0,
                0,
                10000);
        }

        /// <summary>
        /// Takes the level (dengji cast to int) and all ten attributes from tnp, and stores
        /// tnp.zhanlishuzhi in every case. A positive zhanlibiaoji only adds an error log and does
        /// not change the stored value.
        /// </summary>
        public void OnInitSharedDamagePerproty(TblfightNpcinfo4Proto tnp)
        {
            long zdl = tnp.zhanlishuzhi;
            if (0 < tnp.zhanlibiaoji)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(tnp.assetName + "|" + tnp.id + "|战力标记为1， 未实现公式");
                }
            }
            _damagePerprotyReadonly = new DamagePerproty4Share(
                (int)tnp.dengji,
                tnp.attrWuligongji,
                tnp.attrNenglianggongji,
                tnp.attrWulifangyu,
                tnp.attrNengliangfangyu,
                tnp.attrWulichuantou,
                tnp.attrNengliangchuantou,
                tnp.attrBaoji,
                tnp.attrBaojishanghai,
                tnp.attrBaojidikang,
                tnp.attrBaoshangjianmian,
                zdl);
        }

        /// <summary>
        /// Same as the single-argument form except in the flagged case: when zhanlibiaoji is
        /// positive, the caller's zdl replaces zhanlishuzhi and an error is still logged. For
        /// example, zhanlishuzhi 5000 with zhanlibiaoji 1 and zdl 8000 stores 8000; with
        /// zhanlibiaoji 0 it stores 5000 and zdl is ignored.
        /// </summary>
        public void OnInitSharedDamagePerproty(TblfightNpcinfo4Proto tnp, long zdl)
        {
            long zhanli = tnp.zhanlishuzhi;
            if (0 < tnp.zhanlibiaoji)
            {
                zhanli = zdl;
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(tnp.assetName + "|" + tnp.id + "|战力标记为1， 未实现公式");
                }
            }
            _damagePerprotyReadonly = new DamagePerproty4Share(
                (int)tnp.dengji,
                tnp.attrWuligongji,
                tnp.attrNenglianggongji,
                tnp.attrWulifangyu,
                tnp.attrNengliangfangyu,
                tnp.attrWulichuantou,
                tnp.attrNengliangchuantou,
                tnp.attrBaoji,
                tnp.attrBaojishanghai,
                tnp.attrBaojidikang,
                tnp.attrBaoshangjianmian,
                zhanli);
        }

        /// <summary>
        /// Attributes come from tnp, but level and zhandouli come from the caller, so tnp.dengji
        /// and tnp.zhanlishuzhi are not read. Like the attrInfos overload, it then writes the
        /// snapshot into each Fenshen of the given role.
        /// </summary>
        public void OnInitSharedDamagePerproty(Role role, TblfightNpcinfo4Proto tnp, int level, long zhandouli)
        {
            _damagePerprotyReadonly = new DamagePerproty4Share(level,
           tnp.attrWuligongji,
           tnp.attrNenglianggongji,
           tnp.attrWulifangyu,
           tnp.attrNengliangfangyu,
           tnp.attrWulichuantou,
           tnp.attrNengliangchuantou,
           tnp.attrBaoji,
           tnp.attrBaojishanghai,
           tnp.attrBaojidikang,
           tnp.attrBaoshangjianmian,
           zhandouli);

            List<Fenshen> fenshenList = role.GetFenshen();
            if (fenshenList != null)
            {
                for (int i = 0; i < fenshenList.Count; i++)
                {
                    Fenshen fs = fenshenList[i];
                    fs.GetDamageProperty()._damagePerprotyReadonly = this._damagePerprotyReadonly;
                }
            }
        }

        /// <summary>
        /// Boss variant that takes its attributes from tbp and its level and zhandouli from the
        /// caller. Unlike the Role overloads, it does not touch any Fenshen.
        /// </summary>
        public void OnInitSharedDamagePerproty(TlimittestBossattribute4Proto tbp, int level, long zhandouli)
        {
            _damagePerprotyReadonly = new DamagePerproty4Share(level,
                tbp.attrWuligongji,
                tbp.attrNenglianggongji,
                tbp.attrWulifangyu,
                tbp.attrNengliangfangyu,
                tbp.attrWulichuantou,
                tbp.attrNengliangchuantou,
                tbp.attrBaoji,
                tbp.attrBaojishanghai,
                tbp.attrBaojidikang,
                tbp.attrBaoshangjianmian,
                zhandouli);
        }


        /// <summary>
        /// Applies entries by shared index, so attrValues and attrWanfenbis must be at least as
        /// long as attrIds. Each entry goes through AddAttr with a fixed reason string and
        /// therefore logs on its own.
        /// </summary>
        private void IncreaseAttr(long[] attrIds, long[] attrValues, long[] attrWanfenbis, long[] attrMaxValues)
        {
            for (int i = 0; i < attrIds.Length; i++)
            {
                AddAttr((int)attrIds[i], attrValues[i], attrWanfenbis[i], "瞬时修正属性");
            }
        }

        /// <summary>
        /// Applies buff deltas by shared index, so all three arrays must be at least as long as
        /// attrIds. Each SecurityLong is converted with an explicit cast to long, and ids are then
        /// narrowed to int for the prop switch.
        /// </summary>
        public void IncreaseAttrBuff(SecurityLong[] attrIds, SecurityLong[] attrValues, SecurityLong[] attrWanfenbis)
        {
            for (int i = 0; i < attrIds.Length; i++)
            {
                AddAttrBuff((int)(long)attrIds[i], (long)attrValues[i], (long)attrWanfenbis[i]);
            }
        }

        


        /// <summary>
        /// Undoes IncreaseAttrBuff by adding the negated value and wanfenbi, so it must receive the
        /// same arrays to restore the earlier totals. For example, a buff of +20 flat and +1000
        /// wanfenbi on prop 1 is removed by adding -20 and -1000.
        /// </summary>
        public void DecreaseAttrBuff(SecurityLong[] attrIds, SecurityLong[] attrValues, SecurityLong[] attrWanfenbis)
        {
            for (int i = 0; i < attrIds.Length; i++)
            {
                AddAttrBuff((int)(long)attrIds[i], 0 - (long)attrValues[i], 0 - (long)attrWanfenbis[i]);
            }
        }

        /// <summary>
        /// Buff path into the same accumulators that AddAttrInternal writes, so the two switches
        /// must keep the same prop-to-field mapping; the getters cannot tell buff amounts from
        /// instant corrections. When warning logging is on, it logs the full state before and
        /// after, built from this object's ToString.
        /// </summary>
        private void AddAttrBuff(int prop, long attrValue, long attrWanfenbi)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "AddAttrBuff的修正|增加prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi + "||修正前" + this);
                
            }
            switch (prop)
            {
                case 1:
                    this._wuligongjijiacheng = this._wuligongjijiacheng + attrValue;// wuligongji;
                    this._wuligongjijiachengWanfenbi = this._wuligongjijiachengWanfenbi + attrWanfenbi;// wuligongji;
                    break;
                case 2:
                    this._nenglianggongjijiacheng = this._nenglianggongjijiacheng + attrValue;// nenglianggongji;
                    this._nenglianggongjijiachengWanfenbi = this._nenglianggongjijiachengWanfenbi + attrWanfenbi;
                    break;
                case 3:
                    this._wulifangyujiacheng = this._wulifangyujiacheng + attrValue;// wulifangyu;
                    this._wulifangyujiachengWanfenbi = this._wulifangyujiachengWanfenbi + attrWanfenbi;
                    break;
                case 4:
                    this._nengliangfangyujiacheng = this._nengliangfangyujiacheng + attrValue;// nengliangfangyu;
                    this._nengliangfangyujiachengWanfenbi = this._nengliangfangyujiachengWanfenbi + attrWanfenbi;
                    break;
                case 5:
                    this._wulichuantoujiacheng = this._wulichuantoujiacheng + attrValue;// wulichuantou;
                    this._wulichuantoujiachengWanfenbi = this._wulichuantoujiachengWanfenbi + attrWanfenbi;
                    break;
                case 6:
                    this._nengliangchuantoujiacheng = this._nengliangchuantoujiacheng + attrValue;// nengliangchuantou;
                    this._nengliangchuantoujiachengWanfenbi = this._nengliangchuantoujiachengWanfenbi + attrWanfenbi;
                    break;
                case 7:
                    this._baojijiacheng = this._baojijiacheng + attrValue;// baoji;
                    this._baojijiachengWanfenbi = this._baojijiachengWanfenbi + attrWanfenbi;
                    break;
                case 8:
                    this._baojishanghaijiacheng = this._baojishanghaijiacheng + attrValue;// baojishanghai;
                    this._baojishanghaijiachengWanfenbi = this._baojishanghaijiachengWanfenbi + attrWanfenbi;
                    break;
                case 9:
                    this._baojidikangjiacheng = this._baojidikangjiacheng + attrValue;// baojidikang;
                    this._baojidikangjiachengWanfenbi = this._baojidikangjiachengWanfenbi + attrWanfenbi;
                    break;
                case 10:
                    this._baoshangjianmianjiacheng = this._baoshangjianmianjiacheng + attrValue;//  baoshangjianmian;
                    this._baoshangjianmianjiachengWanfenbi = this._baoshangjianmianjiachengWanfenbi + attrWanfenbi;
                    break;
                // An unknown prop leaves every accumulator unchanged; only an error log marks it.
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| prop=" + prop);
                    }
                    break;

            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "AddAttrBuff的修正|增加prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi + "||修正后" + this);

            }
        }

        /// <summary>
        /// Instant correction: applies the delta through AddAttrInternal, then logs the new state
        /// together with the caller's reason. DelAttr with the same arguments reverses it.
        /// </summary>
        public void AddAttr(int prop, long attrValue, long attrWanfenbi, string reason)
        {
            AddAttrInternal(prop, attrValue, attrWanfenbi);

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "属性加成的瞬时修正|增加prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi +"|"+reason + "|修正后" + this);
            }
        }

        /// <summary>
        /// Reverse of AddAttr: both amounts are negated before the shared writer, so passing the
        /// same positive numbers restores the earlier totals.
        /// </summary>
        public void DelAttr(int prop, long attrValue, long attrWanfenbi, string reason)
        {
            AddAttrInternal(prop, -attrValue, -attrWanfenbi);

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "属性加成的瞬时修正|返还prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi + "|" + reason + "|修正后" + this);
            }
        }

        /// <summary>
        /// Writer behind AddAttr and DelAttr, mapping prop ids 1 to 10 to the same accumulator
        /// pairs as AddAttrBuff. For example, with a +20 buff already on prop 1, AddAttr(1, 5, 0,
        /// reason) leaves _wuligongjijiacheng at 25, and the wuligongji getter adds all 25.
        /// </summary>
        private void AddAttrInternal(int prop, long attrValue, long attrWanfenbi)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "AddAttrInternal修正|prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi + "||修正前" + this);
            }

            switch (prop)
            {
                case 1:
                    this._wuligongjijiacheng = this._wuligongjijiacheng + attrValue;// wuligongji;
                    this._wuligongjijiachengWanfenbi = this._wuligongjijiachengWanfenbi + attrWanfenbi;// wuligongji;
                    break;
                case 2:
                    this._nenglianggongjijiacheng = this._nenglianggongjijiacheng + attrValue;// nenglianggongji;
                    this._nenglianggongjijiachengWanfenbi = this._nenglianggongjijiachengWanfenbi + attrWanfenbi;
                    break;
                case 3:
                    this._wulifangyujiacheng = this._wulifangyujiacheng + attrValue;// wulifangyu;
                    this._wulifangyujiachengWanfenbi = this._wulifangyujiachengWanfenbi + attrWanfenbi;
                    break;
                case 4:
                    this._nengliangfangyujiacheng = this._nengliangfangyujiacheng + attrValue;// nengliangfangyu;
                    this._nengliangfangyujiachengWanfenbi = this._nengliangfangyujiachengWanfenbi + attrWanfenbi;
                    break;
                case 5:
                    this._wulichuantoujiacheng = this._wulichuantoujiacheng + attrValue;// wulichuantou;
                    this._wulichuantoujiachengWanfenbi = this._wulichuantoujiachengWanfenbi + attrWanfenbi;
                    break;
                case 6:
                    this._nengliangchuantoujiacheng = this._nengliangchuantoujiacheng + attrValue;// nengliangchuantou;
                    this._nengliangchuantoujiachengWanfenbi = this._nengliangchuantoujiachengWanfenbi + attrWanfenbi;
                    break;
                case 7:
                    this._baojijiacheng = this._baojijiacheng + attrValue;// baoji;
                    this._baojijiachengWanfenbi = this._baojijiachengWanfenbi + attrWanfenbi;
                    break;
                case 8:
                    this._baojishanghaijiacheng = this._baojishanghaijiacheng + attrValue;// baojishanghai;
                    this._baojishanghaijiachengWanfenbi = this._baojishanghaijiachengWanfenbi + attrWanfenbi;
                    break;
                case 9:
                    this._baojidikangjiacheng = this._baojidikangjiacheng + attrValue;// baojidikang;
                    this._baojidikangjiachengWanfenbi = this._baojidikangjiachengWanfenbi + attrWanfenbi;
                    break;
                case 10:
                    this._baoshangjianmianjiacheng = this._baoshangjianmianjiacheng + attrValue;//  baoshangjianmian;
                    this._baoshangjianmianjiachengWanfenbi = this._baoshangjianmianjiachengWanfenbi + attrWanfenbi;
                    break;
                // Unknown prop: no field changes, and an error is logged when error logging is
                // enabled.
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| prop=" + prop);
                    }
                    break;

            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(thisRole.getRoleIdStr() + "AddAttrInternal修正|prop=" + prop + "|attrValue=" + attrValue + "|attrWanfenbi=" + attrWanfenbi + "||修正后" + this);
            }

        }

        /// <summary>
        /// Prints the snapshot, every accumulator and every derived getter, so each getter is
        /// evaluated against the snapshot; slots 21 and 38 both hold the converted
        /// teshushuxingshanghaijiacheng value. The warning logs in the attribute writers embed this
        /// whole string several times per change.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[DamageProperty: _damagePerprotyReadonly={0}, _wuligongjijiacheng={1}, _wuligongjijiachengWanfenbi={2}, _nenglianggongjijiacheng={3}, _nenglianggongjijiachengWanfenbi={4}, _wulifangyujiacheng={5}, _wulifangyujiachengWanfenbi={6}, _nengliangfangyujiacheng={7}, _nengliangfangyujiachengWanfenbi={8}, _wulichuantoujiacheng={9}, _wulichuantoujiachengWanfenbi={10}, _nengliangchuantoujiacheng={11}, _nengliangchuantoujiachengWanfenbi={12}, _baojijiacheng={13}, _baojijiachengWanfenbi={14}, _baojishanghaijiacheng={15}, _baojishanghaijiachengWanfenbi={16}, _baojidikangjiacheng={17}, _baojidikangjiachengWanfenbi={18}, _baoshangjianmianjiacheng={19}, _baoshangjianmianjiachengWanfenbi={20}, _teshushuxingshanghaijiacheng={21}, _teshushuxingshanghaijiachengWanfenbi={22}, _wushangJianmianWanfenbi={23}, _fashangJianmianWanfenbi={24}, _wuzhiJianmianWanfenbi={25}, _fazhiJianmianWanfenbi={26}, _xixueBuffWanfenbi={27}, wuligongji={28}, nenglianggongji={29}, wulifangyu={30}, nengliangfangyu={31}, wulichuantou={32}, nengliangchuantou={33}, baoji={34}, baojishanghai={35}, baojidikang={36}, baoshangjianmian={37}, teshushuxingshanghaijiacheng={38}]", 
                _damagePerprotyReadonly, 
                _wuligongjijiacheng, 
                _wuligongjijiachengWanfenbi, 
                _nenglianggongjijiacheng, 
                _nenglianggongjijiachengWanfenbi, 
                _wulifangyujiacheng, 
                _wulifangyujiachengWanfenbi, 
                _nengliangfangyujiacheng, 
                _nengliangfangyujiachengWanfenbi, 
                _wulichuantoujiacheng, 
                _wulichuantoujiachengWanfenbi, 
                _nengliangchuantoujiacheng, 
                _nengliangchuantoujiachengWanfenbi, 
                _baojijiacheng, 
                _baojijiachengWanfenbi, 
                _baojishanghaijiacheng, 
                _baojishanghaijiachengWanfenbi, 
                _baojidikangjiacheng, 
                _baojidikangjiachengWanfenbi, 
                _baoshangjianmianjiacheng, 
                _baoshangjianmianjiachengWanfenbi, 
                teshushuxingshanghaijiacheng, 
                _teshushuxingshanghaijiachengWanfenbi, 
                _wushangJianmianWanfenbi, 
                _fashangJianmianWanfenbi, 
                _wuzhiJianmianWanfenbi, 
                _fazhiJianmianWanfenbi, 
                _xixueBuffWanfenbi, 
                wuligongji, 
                nenglianggongji, 
                wulifangyu, 
                nengliangfangyu, 
                wulichuantou, 
                nengliangchuantou, 
                baoji, 
                baojishanghai, 
                baojidikang, 
                baoshangjianmian, 
                teshushuxingshanghaijiacheng) ;

        }


    }
}
