/*
 * Runs one trap built from a PKObject: it reads the trap's area, position and damage from the
 * object's parameters and damages Camp01 players standing in the trap area. Init picks one of two
 * modes by object type. Trigger traps fire when a player steps into a separate trigger area. Timer
 * traps fire every interval, either at a fixed spot or on a chosen player. OnUpdate routes each
 * frame to the mode's update, and both end in PlayTrap, which sends the view event and applies
 * damage now or after delayTime.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLTraper {
        private PKObject _pkObject;
        /// <summary>
        /// Charges left. Every PlayTrap decrements it, but only the trigger mode stops at zero, and
        /// timer traps keep the starting int.MaxValue.
        /// </summary>
        public int remainTimes = int.MaxValue;
        public float delayTime;
        /// <summary>
        /// Objects of neither trap type keep Timer with interval 0, so their update never fires.
        /// </summary>
        public TraperType traperType = TraperType.Timer;
        /// <summary>
        /// Main roles currently inside the trigger area; the trap fires only when this list goes
        /// from empty to non-empty.
        /// </summary>
        private List<Role> insideTriggerRoles = new List<Role>();
        private TraperArea trapArea = new TraperArea();
        private TraperArea triggerArea = new TraperArea();
        private int damagePercentage;
        private float interval;
        private float timer;
        private string goodsModel;
        public bool ramdomTrap;
        /// <summary>
        /// Last time each collection was targeted; Select favours the smallest value, and
        /// collections never targeted count as 0.
        /// </summary>
        private Dictionary<RoleCollection, float> trapperTimes = new Dictionary<RoleCollection, float>();
        /// <summary>
        /// Scratch list cleared and refilled by each Select call.
        /// </summary>
        private List<RoleCollection> trapPlayers = new List<RoleCollection>();
        public BLTraper(PKObject pkObject) {
            _pkObject = pkObject;
            Init();
        }
        public string GetEffectName() {
            return _pkObject.goodsModel;
        }
        public TraperArea GetArea() {
            return trapArea;
        }
        public void Init() {
            if (_pkObject.type == (int)ModelType.Trap) {
                traperType = TraperType.Trigger;
                goodsModel = _pkObject.goodsModel;
                // Trigger layout: intParams hold charges, then damage. stringParams hold the trap
                // area, the trigger area, trap position x y z, trap forward x y z and the delay.
                // The object's own position and forward place the trigger area.
                remainTimes = _pkObject.intParams[0];
                damagePercentage = _pkObject.intParams[1];
                AreaJsoner.ToObject(_pkObject.stringParams[0], trapArea.allAreas);
                AreaJsoner.ToObject(_pkObject.stringParams[1], triggerArea.allAreas);
                Vector3 trapPosition;
                trapPosition.x = float.Parse(_pkObject.stringParams[2], CultureInfo.InvariantCulture);
                trapPosition.y = float.Parse(_pkObject.stringParams[3], CultureInfo.InvariantCulture);
                trapPosition.z = float.Parse(_pkObject.stringParams[4], CultureInfo.InvariantCulture);
                Vector3 trapForward;
                trapForward.x = float.Parse(_pkObject.stringParams[5], CultureInfo.InvariantCulture);
                trapForward.y = float.Parse(_pkObject.stringParams[6], CultureInfo.InvariantCulture);
                trapForward.z = float.Parse(_pkObject.stringParams[7], CultureInfo.InvariantCulture);
                trapArea.centerPosition = trapPosition;
                trapArea.centerForward = trapForward;
                delayTime = float.Parse(_pkObject.stringParams[8], CultureInfo.InvariantCulture);

                Vector3 triggerPosition;
                triggerPosition.x = float.Parse(_pkObject.px, CultureInfo.InvariantCulture);
                triggerPosition.y = float.Parse(_pkObject.py, CultureInfo.InvariantCulture);
                triggerPosition.z = float.Parse(_pkObject.pz, CultureInfo.InvariantCulture);
                Vector3 triggerForward;
                triggerForward.x = float.Parse(_pkObject.fx, CultureInfo.InvariantCulture);
                triggerForward.y = float.Parse(_pkObject.fy, CultureInfo.InvariantCulture);
                triggerForward.z = float.Parse(_pkObject.fz, CultureInfo.InvariantCulture);
                triggerArea.centerPosition = triggerPosition;
                triggerArea.centerForward = triggerForward;
            }
            // Timer layout: intParams[0] is damage, and stringParams hold the trap area, interval
            // and delay. The object's own position and forward center the trap area.
            if (_pkObject.type == (int)ModelType.FixedTrap) {
                traperType = TraperType.Timer;
                goodsModel = _pkObject.goodsModel;
                damagePercentage = _pkObject.intParams[0];
                trapArea.allAreas.Clear();
                AreaJsoner.ToObject(_pkObject.stringParams[0], trapArea.allAreas);
                interval = float.Parse(_pkObject.stringParams[1], CultureInfo.InvariantCulture);
                delayTime = float.Parse(_pkObject.stringParams[2], CultureInfo.InvariantCulture);
                Vector3 triggerPosition;
                triggerPosition.x = float.Parse(_pkObject.px, CultureInfo.InvariantCulture);
                triggerPosition.y = float.Parse(_pkObject.py, CultureInfo.InvariantCulture);
                triggerPosition.z = float.Parse(_pkObject.pz, CultureInfo.InvariantCulture);
                Vector3 triggerForward;
                triggerForward.x = float.Parse(_pkObject.fx, CultureInfo.InvariantCulture);
                triggerForward.y = float.Parse(_pkObject.fy, CultureInfo.InvariantCulture);
                triggerForward.z = float.Parse(_pkObject.fz, CultureInfo.InvariantCulture);
                trapArea.centerPosition = triggerPosition;
                trapArea.centerForward = triggerForward;
                // Priming the timer with the full interval delays the first firing by one
                // interval.
                this.timer = this.interval;
            }
            ramdomTrap = _pkObject.spaceRandom;
        }
        public void OnUpdate(float deltaTime) {
            if (traperType == TraperType.Trigger) {
                DoTriggerTrapUpdate(deltaTime);
            } else {
                DoTimerTrapUpdate(deltaTime);
            }
        }
        private void SetTrapTime(RoleCollection roleCollection, float time) {
            if (trapperTimes.ContainsKey(roleCollection)) {
                trapperTimes[roleCollection] = time;
            } else {
                trapperTimes.Add(roleCollection, time);
            }
        }
        private float GetTrapTime(RoleCollection roleCollection) {
            if (trapperTimes.ContainsKey(roleCollection)) {
                return trapperTimes[roleCollection];
            }
            return 0;
        }
        private void DoTriggerTrapUpdate(float deltaTime) {
            if (remainTimes <= 0) {
                return;
            }
            var count = insideTriggerRoles.Count;
            // Walks backward so removing a role that can no longer fight does not skip the next
            // entry.
            for (var i = count - 1; 0 <= i; i--) {
                var role = insideTriggerRoles[i];
                if (!role.stateMachine.IsFightable()) {
                    insideTriggerRoles.Remove(role);
                }
            }
            var playerCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (var i = 0; i < playerCount; i++) {
                var playRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (playRoleCollection.stateMachine.IsActived()
                    && (playRoleCollection.collectionType == RoleCollectionType.Camp01)) {
                    var playRole = playRoleCollection.GetMainRole();
                    if (playRole.stateMachine.IsFightable()) {
                        var inside = InsideTrigger(playRole);
                        if (inside) {
                            if (!insideTriggerRoles.Contains(playRole)) {
                                // Only the first player into an empty trigger fires it. A second
                                // player entering while the first is inside fires nothing, and the
                                // trap can fire again only after everyone has left. With
                                // remainTimes 2, the trap fires on two such entries and then goes
                                // idle.
                                if (insideTriggerRoles.Count == 0) {
                                    SetTrapTime(playRole.roleCollection, LogicTime.GetCurrent().time);
                                    SetPosition(playRole);
                                    PlayTrap();
                                }
                                insideTriggerRoles.Add(playRole);
                            }
                        } else {
                            if (insideTriggerRoles.Contains(playRole)) {
                                insideTriggerRoles.Remove(playRole);
                            }
                        }
                    }
                }
            }
        }
        private void DoTimerTrapUpdate(float deltaTime) {
            if (0 < interval) {
                timer -= deltaTime;
                // The timer restarts at interval instead of carrying the overshoot: with interval
                // 3 and deltaTime 0.5, it reaches 0 after six updates and fires on the seventh at
                // -0.5, so it fires every seven updates.
                if (timer < 0) {
                    if (ramdomTrap) {
                        var trapPlayer = Select();
                        // With no eligible player nothing fires, but the timer still restarts.
                        if (trapPlayer != null) {
                            SetTrapTime(trapPlayer.roleCollection, LogicTime.GetCurrent().time);
                            SetPosition(trapPlayer);
                            PlayTrap();
                        }
                    } else {
                        // SetPosition(null) is reached only when ramdomTrap is false, so the null
                        // role is never used and the trap stays at its configured center.
                        SetPosition(null);
                        PlayTrap();
                    }
                    timer = interval;
                }
            }
        }
        private Role Select() {
            trapPlayers.Clear();
            var playerCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (var i = 0; i < playerCount; i++) {
                var playRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (playRoleCollection.stateMachine.IsActived() &&
                    (playRoleCollection.collectionType == RoleCollectionType.Camp01) &&
                    playRoleCollection.GetMainRole().stateMachine.IsFightable()) {
                    trapPlayers.Add(playRoleCollection);
                }
            }
            RoleCollection result = null;
            // Holds the smallest trap time seen so far. Strict less-than keeps the earliest
            // collection on ties, so players never trapped are chosen first, in collection order,
            // and the trap then moves to whoever was hit longest ago.
            float maxTrapTime = float.MaxValue;
            for (var i = 0; i < trapPlayers.Count; i++) {
                var roleCollection = trapPlayers[i];
                var time = GetTrapTime(roleCollection);
                if (time < maxTrapTime) {
                    maxTrapTime = time;
                    result = roleCollection;
                }
            }
            if (result != null) {
                return result.GetMainRole();
            }
            return null;
        }
        private void SetPosition(Role role) {
            // Only random traps follow the chosen role; fixed traps keep the center set in Init.
            if (ramdomTrap) {
                trapArea.centerPosition = role.GetPosition();
                trapArea.centerForward = role.GetForward();
            }
        }
        private void PlayTrap() {
            // The charge is spent and the view event sent at once, while damage may come delayTime
            // later.
            remainTimes -= 1;
            if (0 < delayTime) {
                LogicTime.GetCurrent().DelayRunByTime(delayTime, () => {
                    DoDamage();
                });
            } else {
                DoDamage();
            }
            var evt = TrapViewEvent.NewEvent();
            evt.traper = this;
            PKViewEventManager.Send(evt);
        }
        private bool InsideTrap(Role role) {
            return trapArea.Contains(role);
        }
        private bool InsideTrigger(Role role) {
            return triggerArea.Contains(role);
        }
        private void DoDamage() {
            // The first role of the Camp02 collection is named as the damage source in the view
            // event.
            var enemy = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
            var playerCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (var i = 0; i < playerCount; i++) {
                var playRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (playRoleCollection.stateMachine.IsActived()
                    && (playRoleCollection.collectionType == RoleCollectionType.Camp01)) {
                    var playRole = playRoleCollection.GetMainRole();
                    // Position is checked when damage lands, so with a delay a player who leaves
                    // the trap area in time takes nothing; invincible players are skipped.
                    if (playRole.stateMachine.IsFightable() && !playRole.IsInvincibility() && InsideTrap(playRole)) {
                        // Damage is damagePercentage out of 10000 of max HP, truncated: max HP
                        // 50000 with 1500 deals 7500.
                        var damagingValue = (long)(playRole.hpValue.maxValue * damagePercentage * 0.0001f);
                        var evt = PiaoziViewEvent.NewEvent(enemy.GetRoleByIndex(0), playRole, shanghaiLeixing: 1,
                            shanghai: damagingValue, bloodType: BloodType.Boss2MechaCommonInjury);
                        PKViewEventManager.Send(evt);
                        playRole.hpValue.crtValue -= damagingValue;
                        playRole.statisticsFightData.hurtedMeters.AddInjuryValues(InjuryType.Trap, damagingValue);
                    }
                }
            }
        }
        public override string ToString() {
            return string.Format("[BLTraper: _pkObject={0}, traperType={1}, remainTimes={2}, delayTime={3}, trapArea={4}, triggerArea={5}, damagePercentage={6}, interval={7}, timer={8}, goodsModel={9}]", _pkObject, traperType, remainTimes, delayTime, trapArea, triggerArea, damagePercentage, interval, timer, goodsModel);
        }
    }
}
