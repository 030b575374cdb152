/*
 * Drops HP and MP bottles around a boss as its health falls past thresholds from the table. The
 * constructor loads up to twenty thresholds, with an HP rate and an MP rate for each, plus a drop
 * radius. They come from the boss bottle table row that matches the boss model id. OnUpdate is
 * then fed the boss's normalized HP and fires each threshold at most once. A fired threshold rolls
 * the HP and MP rates separately, and each success drops a bottle at a random point near the boss
 * and registers it with PkBottleManager.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLBossBottleInfo {
        private const int hpKeyCount = 20;
        private Role thisRole;
        private bool enable;
        /// <summary>
        /// Set once a threshold has fired, so later updates never roll that slot again.
        /// </summary>
        private bool[] obsoletes = new bool[hpKeyCount];
        /// <summary>
        /// Thresholds as fractions of max HP; table values are scaled by 0.0001, so 7500 becomes
        /// 0.75.
        /// </summary>
        private float[] hpKeys = new float[hpKeyCount];
        /// <summary>
        /// Drop chances on a 0 to 10000 scale, compared against a roll from RandomUtils.Range(0,
        /// 10000).
        /// </summary>
        private int[] hpBottleDropRates = new int[hpKeyCount];
        private int[] mpBottleDropRates = new int[hpKeyCount];
        /// <summary>
        /// Drop radius passed to GetDropPoint; it stays 20 when the boss has no table row.
        /// </summary>
        private float range = 20f;
        public BLBossBottleInfo(Role boss) {
            this.thisRole = boss;
            var info = TblfightBossbottle4ProtoArrayCsvHelper.GetById(boss.GetModelId());
            // With no row for this model id, enable stays false and OnUpdate does nothing for the
            // whole fight.
            if (info != null) {
                enable = true;
                hpKeys[0] = info.hpJiedian1 * 0.0001f;
                hpBottleDropRates[0] = info.xueping1;
                mpBottleDropRates[0] = info.lanping1;
                hpKeys[1] = info.hpJiedian2 * 0.0001f;
                hpBottleDropRates[1] = info.xueping2;
                mpBottleDropRates[1] = info.lanping2;
                hpKeys[2] = info.hpJiedian3 * 0.0001f;
                hpBottleDropRates[2] = info.xueping3;
                mpBottleDropRates[2] = info.lanping3;
                hpKeys[3] = info.hpJiedian4 * 0.0001f;
                hpBottleDropRates[3] = info.xueping4;
                mpBottleDropRates[3] = info.lanping4;
                hpKeys[4] = info.hpJiedian5 * 0.0001f;
                hpBottleDropRates[4] = info.xueping5;
                mpBottleDropRates[4] = info.lanping5;
                hpKeys[5] = info.hpJiedian6 * 0.0001f;
                hpBottleDropRates[5] = info.xueping6;
                mpBottleDropRates[5] = info.lanping6;
                hpKeys[6] = info.hpJiedian7 * 0.0001f;
                hpBottleDropRates[6] = info.xueping7;
                mpBottleDropRates[6] = info.lanping7;
                hpKeys[7] = info.hpJiedian8 * 0.0001f;
                hpBottleDropRates[7] = info.xueping8;
                mpBottleDropRates[7] = info.lanping8;
                hpKeys[8] = info.hpJiedian9 * 0.0001f;
                hpBottleDropRates[8] = info.xueping9;
                mpBottleDropRates[8] = info.lanping9;
                hpKeys[9] = info.hpJiedian10 * 0.0001f;
                hpBottleDropRates[9] = info.xueping10;
                mpBottleDropRates[9] = info.lanping10;
                hpKeys[10] = info.hpJiedian11 * 0.0001f;
                hpBottleDropRates[10] = info.xueping11;
                mpBottleDropRates[10] = info.lanping11;
                hpKeys[11] = info.hpJiedian12 * 0.0001f;
                hpBottleDropRates[11] = info.xueping12;
                mpBottleDropRates[11] = info.lanping12;
                hpKeys[12] = info.hpJiedian13 * 0.0001f;
                hpBottleDropRates[12] = info.xueping13;
                mpBottleDropRates[12] = info.lanping13;
                hpKeys[13] = info.hpJiedian14 * 0.0001f;
                hpBottleDropRates[13] = info.xueping14;
                mpBottleDropRates[13] = info.lanping14;
                hpKeys[14] = info.hpJiedian15 * 0.0001f;
                hpBottleDropRates[14] = info.xueping15;
                mpBottleDropRates[14] = info.lanping15;
                hpKeys[15] = info.hpJiedian16 * 0.0001f;
                hpBottleDropRates[15] = info.xueping16;
                mpBottleDropRates[15] = info.lanping16;
                hpKeys[16] = info.hpJiedian17 * 0.0001f;
                hpBottleDropRates[16] = info.xueping17;
                mpBottleDropRates[16] = info.lanping17;
                hpKeys[17] = info.hpJiedian18 * 0.0001f;
                hpBottleDropRates[17] = info.xueping18;
                mpBottleDropRates[17] = info.lanping18;
                hpKeys[18] = info.hpJiedian19 * 0.0001f;
                hpBottleDropRates[18] = info.xueping19;
                mpBottleDropRates[18] = info.lanping19;
                hpKeys[19] = info.hpJiedian20 * 0.0001f;
                hpBottleDropRates[19] = info.xueping20;
                mpBottleDropRates[19] = info.lanping20;
                range = info.diaoluofanwei;
            }
            for (var i = 0; i < hpKeyCount; i++) {
                obsoletes[i] = false;
            }
        }
        public void OnUpdate(float deltaTime, float normalizedHp) {
            if (!enable) {
                return;
            }
            for (var i = 0; i < hpKeyCount; i++) {
                if (obsoletes[i]) {
                    continue;
                }
                var targetHp = hpKeys[i];
                // Zero or negative thresholds are treated as unused slots and never fire.
                if (targetHp <= 0) {
                    continue;
                }
                // Fires once HP is at or below the threshold: with a key of 0.75, normalizedHp 0.8
                // skips while 0.75 or 0.6 fires. Keys are checked on their own, so a large hit
                // that passes several thresholds fires all of them in the same update.
                if (targetHp < normalizedHp) {
                    continue;
                }
                // Marked before the rolls, so the slot is spent even when neither bottle drops.
                obsoletes[i] = true;
                if (0 < hpBottleDropRates[i]) {
                    // A rate of 2500 drops when the roll is below 2500; a rate of 0 or less skips
                    // the roll call entirely.
                    var hpRate = RandomUtils.Range(0, 10000, RandomKey.BossBottle);
                    if (hpRate < hpBottleDropRates[i]) {
                        DropHPBottle();
                    }
                }
                if (0 < mpBottleDropRates[i]) {
                    // The MP roll is separate from the HP roll, so both, one or neither bottle can
                    // drop from one threshold.
                    var mpRate = RandomUtils.Range(0, 10000, RandomKey.BossBottle);
                    if (mpRate < mpBottleDropRates[i]) {
                        DropMPBottle();
                    }
                }
            }
        }
        /// <summary>
        /// Takes the landing point from LogicUtils.GetRandomPoint around the boss, using range and
        /// the same BossBottle random key as the drop rolls.
        /// </summary>
        private Vector3 GetDropPoint() {
            return LogicUtils.GetRandomPoint(thisRole, 360, 0, range, RandomKey.BossBottle);
        }
        private void DropHPBottle() {
            var drop = new BLHpBottle();
            // The global setting is scaled by 0.0001 into a fraction that BLHpBottle multiplies by
            // max HP, so a setting of 1000 heals 10 percent.
            drop.value = ConfigUtils.GetGlobalValue("bossHpBottleRecovery") * 0.0001f;

            var _position = GetDropPoint();
            drop.DropBottle(_position);
            // The bottle is registered only after DropBottle has placed it and sent its Drop view
            // event.
            PkBottleManager.GetInstance().Add2DroppedList(drop);
        }
        private void DropMPBottle() {
            var drop = new BLMpBottle();
            // Same 0.0001 scaling as the HP bottle; BLMpBottle multiplies this fraction by max MP.
            drop.value = ConfigUtils.GetGlobalValue("bossMpBottleRecovery") * 0.0001f;

            var _position = GetDropPoint();
            drop.DropBottle(_position);
            PkBottleManager.GetInstance().Add2DroppedList(drop);
        }
    }
}
