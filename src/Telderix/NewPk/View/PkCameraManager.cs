/*
 * Creates and drives the battle camera. OnStart subscribes to role-switch events and instantiates
 * the BLPKCamera prefab from Resources. It applies a fixed framing for ranking-season fights
 * before OnInit binds the camera to the current role viewer, then initialises the BLFightTip on
 * the same object. OnUpdate ticks the camera, and the tip only while it plays. OnRelease removes
 * the listener added in OnStart, so the two calls must come in pairs. Other members toggle the
 * Player layer in the culling mask and spawn a separate boss camera.
 */
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.NewPk.View
{
    public class PkCameraManager
    {
        /// <summary>
        /// The Camera component of the instantiated prefab, set in OnStart.
        /// </summary>
        public Camera mainCamera;

        public Telderix.NewPk.View.BLPKCamera pkCameraComponent;

        public BLFightTip fightTip;

        public BLBossCamera bossCamera;

        public PkCameraManager()
        {

        }

        public static PkCameraManager GetInstance()
        {
            return PkViewManager.GetInstance().pkCameraManager;
        }

        public void OnStart()
        {
            // Paired with RemoveListener in OnRelease.
            PKViewEventManager.AddListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
            Telderix.NewPk.View.RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();

            string name = "Camera001";
            // 创建摄像机的GameObject
            var cameraObject = Object.Instantiate(Resources.Load("forClient/BLPKCamera")) as GameObject;
            cameraObject.name = name;

            // The camera, its controller and the fight tip all come from this one instance. Later
            // methods use them without reloading.
            this.pkCameraComponent = cameraObject.GetComponent<Telderix.NewPk.View.BLPKCamera>();
            pkCameraComponent.OnStart();
            this.mainCamera = cameraObject.GetComponent<Camera>();

            // Ranking-season fights override the framing: distance 30, offsets 1, and an angle of
            // 43 with both ends of the vertical range also set to 43. These values must be set
            // before OnInit runs.
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON)
            {
                pkCameraComponent.standardDistance = 30f;
                pkCameraComponent.distance = 30f;
                pkCameraComponent.standardMaxDistance = 30f;
                pkCameraComponent.standardOffset = 1f;
                pkCameraComponent.yOffsetOfHero = 1f;
                pkCameraComponent.xAngle = 43f;
                pkCameraComponent.standardXAngle = 43f;
                pkCameraComponent.angleChanageVRange = new Vector2(43f, 43f);     
            }

            //这个方法放到最后
            pkCameraComponent.OnInit(viewer);


            fightTip = cameraObject.GetComponent<BLFightTip>();
            fightTip.Init();
        }

        public void OnSwitchRoleSucc(SwitchRoleSuccEvent srsEvent)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("视图层收到切换英雄的事件，因此需要切换摄像机的跟随"+srsEvent);
            }

            Telderix.NewPk.View.RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            // Rebinds the follow target only when the event's zone and collection IDs match the
            // current viewer's role collection. Switches of other collections are ignored.
            if (srsEvent.zoneId == viewer.role.roleCollection.zoneId &&
                srsEvent.collectionId == viewer.role.roleCollection.collectionId)
            {
                pkCameraComponent.crtRoleViewer = viewer;
            }
        }

        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkCameraManager.OnUpdate");
            //这里应该是角色集合的viewer
            Telderix.NewPk.View.RoleViewer roleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();

            //需要让视角跟着角色动  视角的朝向是与角色 没有关系
            pkCameraComponent.OnUpdate(deltaTime);

            // The tip is ticked only while it is playing.
            if (fightTip.isPlaying)
            {
                fightTip.OnUpdate(deltaTime);
            }

            ProfileSample.EndSample();
        }

        public void IntoBossTime(RoleViewer viewer, float duration)
        {
            // Each call creates a fresh object and replaces the bossCamera reference.
            var go = new GameObject("Boss Camera");
            bossCamera = go.AddComponent<BLBossCamera>();
            bossCamera.Show(viewer, duration);
        }

        /// <summary>
        /// 显示Player
        /// </summary>
        public void showPlayer()
        {
            UnityEngine.Camera camera = this.mainCamera.GetComponent<UnityEngine.Camera>();
            // Sets the bit for the Player layer. For example, if Player were layer 8 this would OR
            // in 1 << 8 = 256.
            camera.cullingMask |= 1 << LayerMask.NameToLayer("Player");
        }

        /// <summary>
        /// 隐藏Player
        /// </summary>
        public void hidePlayer()
        {
            UnityEngine.Camera camera = this.mainCamera.GetComponent<UnityEngine.Camera>();
            // Clears the same bit with a negated mask and leaves all other layers unchanged.
            camera.cullingMask &= ~(1 << UnityEngine.LayerMask.NameToLayer("Player"));
        }

        public void ShowPkTip(BLFightTip.TipType tipType, System.Action onComplete)
        {
            // Before OnStart, fightTip is null, so the call does nothing and IsPlayingFightTip
            // reports false.
            if (fightTip != null)
            {
                fightTip.Show(tipType, onComplete);
            }
        }

        public bool IsPlayingFightTip()
        {
            if (fightTip != null)
            {
                return fightTip.isPlaying;
            }

            return false;
        }

        public void OnRelease()
        {
            PKViewEventManager.RemoveListener<SwitchRoleSuccEvent>(OnSwitchRoleSucc);
        }
    }
}
