/*
 * Owns the blue and red transport units and plays their motion after a start delay. Init loads
 * config rows 1 and 2 into the units. OnUpdate waits out delayTime, calls OnStart once to send the
 * view events and measure height offsets, then advances each unit until it stops, carrying the
 * first role of the matching camp along with it. Once both units have stopped, OnUpdate does
 * nothing, Move clamps a role's target point to its camp's unit, and GetInstance reaches the
 * manager through the scene's PrepareSpace.
 */
using UnityEngine;
using cfg;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    public class TransportUnitManager
    {
        public TransportUnit blueTransportUnit = new TransportUnit();
        public TransportUnit redTransportUnit = new TransportUnit();

        /// <summary>
        /// Set on the first update after the delay, so OnStart runs only once.
        /// </summary>
        private bool started = false;
        private bool bluestopped = false;
        private bool redstopped = false;
        /// <summary>
        /// Vertical gap between a unit's animation object and the ground at the unit center,
        /// measured in OnStart. It stays 0 when the tag or that object is missing.
        /// </summary>
        private float blueHeightOffset = 0;
        private float redHeightOffset = 0;

        /// <summary>
        /// Initial wait in seconds before the units start; OnStart replaces it with a global config
        /// value.
        /// </summary>
        private float delayTime = 3.5f;
        private float delayTimer = 0;

        public TransportUnitManager()
        {

        }

        public static TransportUnitManager GetInstance()
        {
            // Returns null when the scene has no prepareSpace, and the field it returns is itself
            // null for TEAM and BOSS fights.
            var prepareSpace = net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.prepareSpace;
            if (null != prepareSpace)
            {
                return prepareSpace.transportUnitManager;
            }

            return null;
        }

        public void Init()
        {
            // Config id 1 drives the blue unit and id 2 drives the red one.
            var config01 = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4ProtoArrayCsvHelper.GetById(1);
            blueTransportUnit.Init(config01);

            var config02 = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4ProtoArrayCsvHelper.GetById(2);
            redTransportUnit.Init(config02);
        }

        private void OnStart()
        {
            // Read only after the first wait has ended, so the first wait uses 3.5. If the
            // configured value exceeds the elapsed delayTimer, OnUpdate returns early again until
            // delayTimer catches up.
            delayTime = ConfigUtils.GetGlobalValue("paiweisaidaojishi");

            var evt01 = RankedGameViewEvent.NewEvent();
            evt01.type = RankedGameViewEventType.TransportActionBlue;
            evt01.actionName = blueTransportUnit.actionName;
            evt01.openDoorAction = blueTransportUnit.openActionName;
            evt01.closeDoorAction = blueTransportUnit.closeActionName;
            PKViewEventManager.Send(evt01);

            var evt02 = RankedGameViewEvent.NewEvent();
            evt02.type = RankedGameViewEventType.TransportActionRed;
            evt02.actionName = redTransportUnit.actionName;
            evt02.openDoorAction = redTransportUnit.openActionName;
            evt02.closeDoorAction = redTransportUnit.closeActionName;
            PKViewEventManager.Send(evt02);

            // Both units start moving from this update on.
            bluestopped = false;
            redstopped = false;

            var tag = PkTrapViewManager.GetInstance().rankedGameBuffTag;
            var blueGroundPoint = ViewUtils.DetectGroundPoint(this.blueTransportUnit.unitCenter);
            if (null != tag && null != tag.chuanSongDongHua1)
            {
                // Recorded so that, at this moment, the lift applied in OnUpdate equals the ground
                // height. For example, animation y 2.0 and ground y 0.5 give an offset of 1.5.
                blueHeightOffset = tag.chuanSongDongHua1.transform.position.y - blueGroundPoint.y;
            }

            var redGroundPoint = ViewUtils.DetectGroundPoint(this.redTransportUnit.unitCenter);
            if (null != tag && null != tag.chuanSongDongHua2)
            {
                redHeightOffset = tag.chuanSongDongHua2.transform.position.y - redGroundPoint.y;
            }
        }

        /// <summary>
        /// Returns the point a role may move to: the target itself if it lies inside its camp's
        /// unit. Otherwise it returns the edge hit of a cast from the unit center to the target
        /// pushed 1% past the step, so a step from (0,0,0) to (1,0,0) casts to (1.01,0,0). Roles of
        /// other collection types get the target unchanged.
        /// </summary>
        public Vector3 Move(Role role, Vector3 toPoition)
        {
            if(role.roleCollection.collectionType == RoleCollectionType.Camp01)
            {
                var unit = this.blueTransportUnit;
                if(unit.Contains(toPoition))
                {
                    return toPoition;
                }

                return unit.Linecast(unit.unitCenter, toPoition + (toPoition - role.GetPosition()) * 0.01f);
            }
            else if(role.roleCollection.collectionType == RoleCollectionType.Camp02)
            {
                var unit = this.redTransportUnit;
                if (unit.Contains(toPoition))
                {
                    return toPoition;
                }

                return unit.Linecast(unit.unitCenter, toPoition + (toPoition - role.GetPosition()) * 0.01f);
            }

            return toPoition;
        }

        public void OnUpdate(float deltaTime)
        {
            // deltaTime is only counted while waiting, and the update that crosses the delay still
            // returns without moving anything.
            if(delayTimer < delayTime)
            {
                delayTimer = delayTimer + deltaTime;
                return;
            }

            // After both units stop, even the shadow and guangQuanFollow updates at the end are
            // skipped.
            if(bluestopped && redstopped)
            {
                return;
            }

            if(!started)
            {
                started = true;
                OnStart();
            }

            if(!bluestopped)
            {
                var position = blueTransportUnit.unitCenter;
                // The center is captured before the step so the role can be moved by the same
                // offset as the unit.
                var isPlaying = blueTransportUnit.OnUpdate(deltaTime);
                if(isPlaying)
                {
                    var tag = PkTrapViewManager.GetInstance().rankedGameBuffTag;
                    if (null != tag)
                    {
                        if (null != tag.chuanSongDongHua1)
                        {
                            tag.chuanSongDongHua1.Update(deltaTime);
                        }

                        if (null != tag.men1Zuobian)
                        {
                            tag.men1Zuobian.Update(deltaTime);
                        }

                        if (null != tag.men1Youbian)
                        {
                            tag.men1Youbian.Update(deltaTime);
                        }
                    }

                    RoleCollectionViewer viewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp01);
                    if (null != viewer)
                    {
                        // isPorting is kept true on every moving step, and only the first role
                        // viewer of the camp is carried.
                        viewer.thisRoleCollection.isPorting = true;
                        RoleViewer roleViewer = viewer.GetFirstRoleViewer();
                        if (null != roleViewer)
                        {
                            var offset = blueTransportUnit.unitCenter - position;
                            roleViewer.role.SetPosition(roleViewer.role.GetPosition() + offset);
                            if (null != roleViewer.character && null != tag && tag.chuanSongDongHua1)
                            {
                                // Lifts the character by the animation object's height minus the
                                // start offset. With an offset of 1.5, an animation y of 3.0 puts
                                // the character 1.5 above the role position.
                                roleViewer.character.thisTransform.position = roleViewer.role.GetPosition() + Vector3.up * (tag.chuanSongDongHua1.transform.position.y - blueHeightOffset);
                            }
                        }
                    }
                }
                else
                {
                    // The stopped flag is set first, so this branch runs only once: porting ends,
                    // the first role is snapped back to the ground and the blue effect is hidden.
                    bluestopped = true;
                    RoleCollectionViewer viewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp01);
                    // When a unit stops, this branch, like the moving branch, skips a missing
                    // viewer or first role.
                    if (null != viewer)
                    {
                        viewer.thisRoleCollection.isPorting = false;
                        RoleViewer roleViewer = viewer.GetFirstRoleViewer();
                        if (null != roleViewer)
                        {
                            roleViewer.ResetGroundPoint();
                        }
                    }

                    var evt01 = RankedGameViewEvent.NewEvent();
                    evt01.type = RankedGameViewEventType.HideEffectBlue;
                    PKViewEventManager.Send(evt01);
                }
            }

            if(!redstopped)
            {
                var position = redTransportUnit.unitCenter;
                // Red follows the same steps as blue, using Camp02, the second animation and door
                // objects, and the red events.
                var isPlaying = redTransportUnit.OnUpdate(deltaTime);
                if (isPlaying)
                {
                    var tag = PkTrapViewManager.GetInstance().rankedGameBuffTag;
                    if (null != tag)
                    {
                        if (null != tag.chuanSongDongHua2)
                        {
                            tag.chuanSongDongHua2.Update(deltaTime);
                        }

                        if (null != tag.men2Zuobian)
                        {
                            tag.men2Zuobian.Update(deltaTime);
                        }

                        if (null != tag.men2Youbian)
                        {
                            tag.men2Youbian.Update(deltaTime);
                        }
                    }

                    RoleCollectionViewer viewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
                    if (null != viewer)
                    {
                        viewer.thisRoleCollection.isPorting = true;
                        RoleViewer roleViewer = viewer.GetFirstRoleViewer();
                        if(null != roleViewer)
                        {
                            var offset = redTransportUnit.unitCenter - position;
                            roleViewer.role.SetPosition(roleViewer.role.GetPosition() + offset);
                            if(null != roleViewer.character && null != tag && tag.chuanSongDongHua2)
                            {
                                roleViewer.character.thisTransform.position = roleViewer.role.GetPosition() + Vector3.up * (tag.chuanSongDongHua2.transform.position.y - redHeightOffset);
                            }
                        }
                    }
                }
                else
                {
                    redstopped = true;
                    RoleCollectionViewer viewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
                    if (null != viewer)
                    {
                        viewer.thisRoleCollection.isPorting = false;
                        RoleViewer roleViewer = viewer.GetFirstRoleViewer();
                        if (null != roleViewer)
                        {
                            roleViewer.ResetGroundPoint();
                        }
                    }

                    var evt01 = RankedGameViewEvent.NewEvent();
                    evt01.type = RankedGameViewEventType.HideEffectRed;
                    PKViewEventManager.Send(evt01);
                }
            }

            // Ticked here only after the delay and while at least one unit has not stopped.
            PkShadowManager.GetInstance().OnUpdate(deltaTime);
            if (null != PkViewManager.GetInstance().guangQuanFollow)
            {
                PkViewManager.GetInstance().guangQuanFollow.OnUpdate(deltaTime);
            }
        }
    }
}
