/*
 * Collects combat statistics in two independent tallies. AddInjuryValues sums values per pair of
 * InjuryType and id into a list that GetInjuryValue filters by type. AddDamageLog counts hits and
 * sums damage into four fixed categories chosen by an integer code. The totals properties add
 * those four categories, and GetDPS divides the value total by totalVsTime.
 */
using System;
using System.Collections.Generic;

namespace Telderix.NewPk.Core {
    public class DamageElement {
        public int id;
        public long damageValue;
        public InjuryType type;
    }
    [Serializable]
    public class DamageMeters {
        public float totalVsTime;

        public float damageTimeRecord;

        public float damagedTimeRecord;

        public int critDamagedTimes;

        public long damagedWushangTimes;

        public long damagedFashangTimes;

        public long damagedWuzhiTimes;

        public long damagedFazhiTimes;

        public long damagedWushangValues;

        public long damagedFashangValues;

        public long damagedWuzhiValues;

        public long damagedFazhiValues;

        /// <summary>
        /// Holds at most one element per pair of type and id; AddInjuryValues merges repeats into
        /// the existing one.
        /// </summary>
        private List<DamageElement> injuryElements = new List<DamageElement>();

        public DamageMeters() 
        {
        }

        /// <summary>
        /// Returns 0 when no fight time has been recorded. Otherwise, for example, 1200 damage over
        /// totalVsTime 4 gives 300.
        /// </summary>
        public float GetDPS() {
            if(totalVsTime <= 0) {
                return 0;
            }
            return totalDamagedValue/totalVsTime;
        }

        public void AddInjuryValues(InjuryType type, long injuryValue, int id = 0) {
            DamageElement injuryElement = null;
            // Linear search for an entry with the same type and id. id defaults to 0, so calls
            // without an id share one entry per type.
            for (var i = 0; i < injuryElements.Count; i++) {
                if (injuryElements[i].type == type && injuryElements[i].id == id) {
                    injuryElement = injuryElements[i];
                    break;
                }
            }
            if (injuryElement != null) {
                injuryElement.damageValue += injuryValue;
            } else {
                injuryElement = new DamageElement {
                                        type = type,
                                        damageValue = injuryValue,
                                        id = id
                                    };
                injuryElements.Add(injuryElement);
            }
        }
        /// <summary>
        /// Returns a new list, but its elements are the stored objects, so changing a returned
        /// element changes the meter.
        /// </summary>
        public List<DamageElement> GetInjuryValue(InjuryType type) {
            var ret = new List<DamageElement>();
            for (var i = 0; i < injuryElements.Count; i++) {
                if (injuryElements[i].type == type) {
                    ret.Add(injuryElements[i]);
                }
            }
            return ret;
        }

        public long totalDamagedTimes {
            get {
                return damagedWushangTimes + damagedFashangTimes + damagedWuzhiTimes + damagedFazhiTimes;
            }
        }

        public long totalDamagedValue {
            get {
                return damagedWushangValues + damagedFashangValues + damagedWuzhiValues + damagedFazhiValues;
            }
        }

        public void AddDamageLog(int damageType, long damageValue, bool isCritDamaged) {
            // The crit count goes up before the code is checked, so calls with an unknown
            // damageType are counted too.
            if (isCritDamaged) {
                critDamagedTimes++;
            }
            // Codes 1 to 4 select the four categories. For example, AddDamageLog(2, 300, false)
            // adds one to damagedFashangTimes and 300 to damagedFashangValues. Other codes are
            // logged and change nothing else.
            switch (damageType) {
                case 1:
                    damagedWushangTimes++;
                    damagedWushangValues += damageValue;
                    break;
                case 2:
                    damagedFashangTimes++;
                    damagedFashangValues += damageValue;
                    break;
                case 3:
                    damagedWuzhiTimes++;
                    damagedWuzhiValues += damageValue;
                    break;
                case 4:
                    damagedFazhiTimes++;
                    damagedFazhiValues += damageValue;
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| damageType=" + damageType);
                    }
                    break;
            }        
        }

        public override string ToString() {
            return string.Format("[DamageMeters: critDamagedTimes={0}, damagedWushangTimes={1}, damagedFashangTimes={2}, damagedWuzhiTimes={3}, damagedFazhiTimes={4}, damagedWushangValues={5}, damagedFashangValues={6}, damagedWuzhiValues={7}, damagedFazhiValues={8}, totalDamagedTimes={9}, totalDamagedValue={10}]", critDamagedTimes, damagedWushangTimes, damagedFashangTimes, damagedWuzhiTimes, damagedFazhiTimes, damagedWushangValues, damagedFashangValues, damagedWuzhiValues, damagedFazhiValues, totalDamagedTimes, totalDamagedValue);
        }
    }
}
