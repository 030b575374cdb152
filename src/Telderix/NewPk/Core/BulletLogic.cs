/*
 * Replays a skill's bullet layout from a table. Each table row whose effectAssetName matches the
 * role's effect name becomes one bullet track holding a position, a facing and an active flag per
 * frame. The constructor loads and converts the tracks, OnEnter snapshots the role's position and
 * facing, and OnUpdate advances an elapsed-time counter. The getters map that time to a frame and
 * return world-space positions, facings and active flags for every track. The getters reuse their
 * arrays, so each call overwrites what an earlier call returned, and until OnEnter runs the
 * snapshot is zero.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using net.telderix.common;
using AssetFrameWork;

namespace Telderix.NewPk.Core {
    public class BulletLogic {
        private List<List<Vector3>> bulletPositionLists = new List<List<Vector3>>();
        
        private List<List<Vector3>> bulletForwardLists = new List<List<Vector3>>();

        /// <summary>
        /// One inner list per track, one entry per frame; the three outer lists stay the same
        /// length because each matching row adds to all of them.
        /// </summary>
        private List<List<bool>> activeinhierarchiesLists = new List<List<bool>>();

        private Vector3[] bulletCenters;

        private Vector3[] bulletForwards;

        private bool[] bulletActives;

        /// <summary>
        /// Track duration in deltaTime units, frameCount / 30. It stays 0 when no row matches,
        /// which makes the getters return their arrays untouched.
        /// </summary>
        private float lenght;

        private float timer;

        private float frameCount;

        private Vector3 roleCenter;

        private Vector3 roleForward;

        private Role thisRole;

        public BulletLogic(Role role, Skill skill) {
            thisRole = role;           
            
            // Assistant roles use the skill's effect name directly; others build one from the role
            // and skill names and let AssetManager map it.
            string effectName;
            if (role.GetRoleType() == RoleType.Assistant) {
                effectName = skill.effectName;
            } else {
                effectName = "effect_" + role.name + "_" + skill.name;
                effectName = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.ReplaceEffectNameWithSimple(effectName);
            }

            bulletPositionLists = new List<List<Vector3>>();
            bulletForwardLists = new List<List<Vector3>>();
            activeinhierarchiesLists = new List<List<bool>>();
            var db = TblskillEffect4Bulletinfo4ProtoArrayCsvHelper.GetList();
            for (var i = 0; i < db.Count; i++) {
                var item = db[i];
                if (item.effectAssetName == effectName) {
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError("TblskillEffect4Bulletinfo4Proto读表的id是" + item.id);
                    }
                    var positionList = new List<Vector3>();
                    var forwardList = new List<Vector3>();
                    var activeinhierarchies = new List<bool>();
                    var posXList = item.bulletPosXList;
                    // When the x and z counts differ an error is logged, and the loop below keeps
                    // only as many points as the shorter list has.
                    if(item.bulletPosXList.Count != item.bulletPosZList.Count && BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError(item.id + "的x坐标和z坐标的数组长度不一样：bulletPosXList.Count|"+item.bulletPosXList.Count+
                        "|bulletPosZList.Count="+item.bulletPosZList.Count+"|bulletPosXList="+
                        StringUtil.ToString(item.bulletPosXList)+
                        "|bulletPosZList="+StringUtil.ToString(item.bulletPosZList));
                    }
                    for (var j = 0; j < posXList.Count && j < item.bulletPosZList.Count; j++) {
                        var pos = new Vector3();
                        // Table values are in thousandths, so 1500 becomes 1.5. Points lie on the
                        // ground plane with y fixed at 0.
                        pos.x = item.bulletPosXList[j] * 0.001f;
                        pos.y = 0;
                        pos.z = item.bulletPosZList[j] * 0.001f;
                        positionList.Add(pos);
                    }
                    for (var j = 0; j < item.bulletForwardXList.Count && j < item.bulletForwardZList.Count; j++) {
                        var forward = new Vector3();
                        forward.x = item.bulletForwardXList[j] * 0.001f;
                        forward.y = 0;
                        forward.z = item.bulletForwardZList[j] * 0.001f;
                        // Forwards are normalized after scaling, so only their direction is kept;
                        // a zero vector stays zero.
                        forward = forward.normalized;
                        forwardList.Add(forward);
                    }
                    for(var j = 0; j < item.activeinhierarchies.Count; j++) {
                        // Any value above 0 marks the bullet as active on that frame.
                        activeinhierarchies.Add(item.activeinhierarchies[j] > 0 ? true:false);
                    }
                    bulletPositionLists.Add(positionList);
                    bulletForwardLists.Add(forwardList);
                    activeinhierarchiesLists.Add(activeinhierarchies);
                }
            }
            // Output arrays start zeroed or false, which is what callers get while lenght is 0.
            bulletCenters = new Vector3[bulletPositionLists.Count];
            for (var i = 0; i < bulletCenters.Length; i++) {
                bulletCenters[i] = Vector3.zero;
            }
            bulletForwards = new Vector3[bulletForwardLists.Count];
            for (var i = 0; i < bulletForwards.Length; i++) {
                bulletForwards[i] = Vector3.zero;
            }
            bulletActives = new bool[activeinhierarchiesLists.Count];
            for (var i = 0; i < bulletActives.Length; i++) {
                bulletActives[i] = false;
            }
            // The frame count comes from the first track only and is used to index every track.
            if (0 < bulletPositionLists.Count) {
                frameCount = bulletPositionLists[0].Count;
                lenght = frameCount / 30;
            }
        }

        public void OnEnter() {
            timer = 0;
            roleCenter = thisRole.GetPosition();
            roleForward = thisRole.GetForward();
        }

        public void OnUpdate(float deltaTime) {           
            timer += deltaTime;
        }

        /// <summary>
        /// Only the time is reset; the role snapshot is kept until the next OnEnter.
        /// </summary>
        public void OnExit() {
            timer = 0;
        }

        public Vector3[] GetBulletCenters() {
            if (lenght <= 0) {
                return bulletCenters;
            }
            // Maps elapsed time to a frame. With 60 frames, lenght is 2, so timer 0.5 gives 0.5 /
            // 2 * 60 = 15, and any timer of 2 or more is clamped to frame 59.
            var index = (int)Mathf.Min(frameCount - 1, (timer / lenght) * frameCount);
            for (var j = 0; j < bulletCenters.Length; j++) {
                var pos = bulletPositionLists[j][index];
                // Track points are relative to the role as it was in OnEnter, so the pattern
                // follows where the role stood and faced when the skill began, not where it moves
                // later.
                var effectPos = LogicUtils.TransformPoint(roleCenter, roleForward, pos);
                bulletCenters[j] = effectPos;
            }
            return bulletCenters;
        }

        public Vector3[] GetBulletForwards() {
            if (lenght <= 0) {
                return bulletForwards;
            }
            var index = (int)Mathf.Min(frameCount - 1, (timer / lenght) * frameCount);
            for (var j = 0; j < bulletForwards.Length; j++) {
                var forward = bulletForwardLists[j][index];
                // The signed angle of the track facing from world forward is applied as a turn to
                // the snapshotted role forward.
                var effectForward =
                    LogicUtils.RotateForward(roleForward, (Vector3.forward.AnglePN180(forward)));
                bulletForwards[j] = effectForward;
            }
            return bulletForwards;
        }

        public bool[] GetBullectActives() {
            // Like the other getters, this one returns the current array when lenght is 0. Frames
            // beyond a track's active list count as inactive.
            if (lenght <= 0) {
                return bulletActives;
            }
            var index = (int)Mathf.Min(frameCount - 1, (timer / lenght) * frameCount);
            for (var j = 0; j < bulletActives.Length; j++) {
                var activeItems = activeinhierarchiesLists[j];
                if (index < activeItems.Count) {
                    bulletActives[j] = activeItems[index];
                } else {
                    if(BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError(thisRole.roleId+"|"+thisRole.name+"|当前索引="+index+"|frameCount="+frameCount+"|"+activeItems.Count);
                    }
                    bulletActives[j] = false;
                }
            }
            return bulletActives;
        }

    }
}
