/*
 * Drives the transport phase of a fight from the local player's side. For TEAM and BOSS fights it
 * builds nothing, and OnUpdate only ticks the view managers. Otherwise OnStart creates and
 * initializes a TransportUnitManager, picks the local player's unit and marks both camps as
 * porting. OnUpdate ticks the view managers and, while the joystick has set running, moves the
 * local character while keeping it inside its unit, and OnSyncUpdate advances the transport units
 * themselves.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 准备空间
    /// </summary>
    public class PrepareSpace
    {
        public TransportUnitManager transportUnitManager = null;
        private TransportUnit crtTransportUnit = null;
        private bool running = false;

        /// <summary>
        /// OnUpdate sets this false outside TEAM and BOSS fights. OnSyncUpdate and the TEAM/BOSS
        /// branch of OnUpdate set it true.
        /// </summary>
        public bool isSyncMode = false;

        public void OnStart()
        {
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM ||
                PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                // TEAM and BOSS fights leave transportUnitManager null; OnSyncUpdate returns
                // before using it for those types.
                return;
            }

            transportUnitManager = new TransportUnitManager();
            transportUnitManager.Init();

            var viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            var collectionType = viewer.role.roleCollection.collectionType;
            // Camp01 uses the blue unit, and any other collection type uses the red one.
            crtTransportUnit = RoleCollectionType.Camp01 == collectionType ? transportUnitManager.blueTransportUnit : transportUnitManager.redTransportUnit;

            RoleCollection blueRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
            blueRoleCollection.isPorting = true;
            RoleCollection redRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
            redRoleCollection.isPorting = true;
        }

        public void OnUpdate(float deltaTime)
        {
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM ||
                PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                PkAnimatorManager.GetInstance().OnUpdate(deltaTime);
                PkParticleManager.GetInstance().OnUpdate(deltaTime);
                PkShadowManager.GetInstance().OnUpdate(deltaTime);
                if (null != PkViewManager.GetInstance().guangQuanFollow)
                {
                    PkViewManager.GetInstance().guangQuanFollow.OnUpdate(deltaTime);
                }

                PkCameraManager.GetInstance().OnUpdate(deltaTime);

                // Only this branch ticks PkUIManager.
                PkUIManager.GetInstance().OnUpdate(deltaTime);

                isSyncMode = true;

                return;
            }

            isSyncMode = false;
            PkAnimatorManager.GetInstance().OnUpdate(deltaTime);
            PkParticleManager.GetInstance().OnUpdate(deltaTime);
            PkShadowManager.GetInstance().OnUpdate(deltaTime);
            if (null != PkViewManager.GetInstance().guangQuanFollow)
            {
                PkViewManager.GetInstance().guangQuanFollow.OnUpdate(deltaTime);
            }

            PkCameraManager.GetInstance().OnUpdate(deltaTime);

            var viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            if (running)
            {
                Vector3 position = viewer.character.transform.position;
                float initSpeed = viewer.role.speed.stdValue;
                // Step length is the stdValue speed times Time.unscaledDeltaTime, not the
                // deltaTime argument. For example, speed 5 and 0.02 s give a step of 0.1 units
                // along the character's forward.
                Vector3 toPoition = position + viewer.character.transform.forward * initSpeed * Time.unscaledDeltaTime;
                if (crtTransportUnit.Contains(toPoition))
                {
                    viewer.ResetGroundPoint(toPoition);
                    viewer.character.transform.position = viewer.groundPoint;
                }
                else
                {
                    // Outside the unit, the point is clamped by casting from the unit center to
                    // the target pushed 1% further along this step. The hit point then becomes the
                    // new ground point.
                    Vector3 toClamped = crtTransportUnit.Linecast(crtTransportUnit.unitCenter, toPoition + (toPoition - position) * 0.01f);
                    viewer.ResetGroundPoint(toClamped);
                    viewer.character.transform.position = viewer.groundPoint;
                }
            }
        }

        /// <summary>
        /// 同步驱动函数
        /// </summary>
        /// <param name="deltaTime"></param>
        public void OnSyncUpdate(float deltaTime)
        {
            isSyncMode = true;
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM ||
                PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                return;
            }
            // Advances both units through the manager's start delay and motion.
            transportUnitManager.OnUpdate(deltaTime);
        }

        public void OnJoystickMove(Vector2 vector)
        {
            RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();

            Vector3 point;
            point.x = vector.x;
            point.y = 0;
            point.z = vector.y;

            // Joystick x and y map to camera-space x and z. Dropping Y and normalizing keeps the
            // move horizontal whatever the camera pitch.
            Vector3 forward = PkCameraManager.GetInstance().mainCamera.transform.TransformDirection(point);
            forward = forward.ZeroY().normalized;

            Move(viewer, forward);
        }

        public void OnJoystickStop()
        {
            RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            viewer.character.thisViewAnimator.StopMove();
            running = false;
        }

        private void Move(RoleViewer viewer, Vector3 forward)
        {
            // Starts the move animation and sets running, so OnUpdate steps the character forward
            // each frame.
            viewer.character.thisViewAnimator.StartMove(0.2f);
            viewer.character.transform.forward = forward;
            running = true;
        }
    }
}
