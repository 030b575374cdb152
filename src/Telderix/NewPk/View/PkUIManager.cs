/*
 * Bridges the fight window's on-screen joystick and attack input to the current player role during
 * a fight. OnStart fetches the fight window and must run before OnUpdate, which reads pkWindow
 * every frame. OnUpdate polls the joystick each frame and uses two 0.2-second accumulators to
 * decide when to issue stop commands or pass the stick direction to OnJoystickUpdate. Movement and
 * stop go straight to the prepare space when one exists outside sync mode. Otherwise they are
 * turned into role commands sent through SyncEventSender.
 */
using UnityEngine;
using net.telderix.utils;
using Telderix.NewPk.Core;
using net.telderix.common;
using System;
using Telderix.UI;
namespace Telderix.NewPk.View 
{
    public class PkUIManager
    {
        public BLFightWindow pkWindow;

        /// <summary>
        /// Seconds since the last stop command. It grows only while the stick is released, AI is
        /// off and the role's state machine is running.
        /// </summary>
        private float timer = 0;

        /// <summary>
        /// Seconds the role has been idling with the stick held. It goes back to 0 whenever the
        /// role leaves the idle state.
        /// </summary>
        private float runtimer = 0;

        /// <summary>
        /// Threshold in seconds shared by both accumulators.
        /// </summary>
        private float interval = 0.2f;

        public PkUIManager()
        {
            
        }

        /// <summary>
        /// Returns the instance held by PkViewManager rather than one stored in this class.
        /// </summary>
        public static PkUIManager GetInstance()
        {
            return PkViewManager.GetInstance().pkUIManager;
        }

		//注意：这里的做法会影响战场加载速度
        public void OnStart()
        {
			FightGuideWindow fgwd = CaltariaWinManager.GetWindow<FightGuideWindow>();
			BLFightPauseWindow bflpw = CaltariaWinManager.GetWindow<BLFightPauseWindow>() ;
			NotifyWindow nw = CaltariaWinManager.GetWindow<NotifyWindow>();
			PKFightSkillTipsWindow pkfstw = CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>();
			PKFightSkillTightTipsWindow pkfsttw = CaltariaWinManager.GetWindow<PKFightSkillTightTipsWindow>();
			Toast toast = CaltariaWinManager.GetWindow<Toast>();
			LoadingWindow lw = CaltariaWinManager.GetWindow<LoadingWindow>();
			
			// Must be assigned before OnUpdate runs, since OnUpdate dereferences it and its
			// joystick without a null check.
			pkWindow = CaltariaWinManager.GetWindow<BLFightWindow>() ;

			PreparePveDialog();

            // InitData is timed in milliseconds, and the cost is written to the log file only when
            // file logging is enabled.
            long currTime = TimeUtil.currentTimeMillis();
            pkWindow.InitData();
            long finishTime = TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - pkWindow.InitData|耗时：" + (finishTime - currTime) + "|Time.realtimeSinceStartup" + Time.realtimeSinceStartup); 
            }
         
        }

        private void PreparePveDialog()
        {
            PveFightClass pveFightClass = PkLogicManager.GetInstance().fightClass as PveFightClass;
            if (pveFightClass != null)
            {
                PVEManager.Instance.PrepareDialog(pveFightClass.GetLevelId());
            }
        }

        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkUIManager.OnUpdate");
            pkWindow.OnUpdate(deltaTime);
            ProfileSample.EndSample();

            if (!pkWindow.joystick.activated)
            {
                //JOYSTICK_STOP
                if (!PkViewManager.GetInstance().aiEnable)
                {
                    RoleViewer cViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                    if (!cViewer.role.aiBrain.IsEnabled() && cViewer.role.stateMachine.IsRunning())
                    {
                        // The check runs before deltaTime is added. With 0.25 s frames, timer
                        // reads 0 and then 0.25, so it fires every second frame and resets to 0
                        // just before the add.
                        if (interval < timer)
                        {
                            timer = 0;
                            OnJoystickStop();
                        }
                        timer += deltaTime;
                    }
                }
            }
            else
            {
                //JOYSTICK_DIRECTION
                RoleViewer cViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                if (cViewer.role.stateMachine.IsIdling())
                {
                    // Direction is forwarded only after the role has idled for more than 0.2 s
                    // with the stick held. runtimer is not reset here, so after that it fires on
                    // every idle frame.
                    if (interval < runtimer)
                    {
                        OnJoystickUpdate( pkWindow.joystick.GetForward());
                    }
                    runtimer += deltaTime;
                }
                else
                {
                    runtimer = 0;
                }
            }
        }

        public void OnJoystickUpdate(Vector2 vector)
        {
            // Outside sync mode the prepare space handles the raw stick vector directly, and the
            // role checks below are skipped.
            if (PkSceneManager.Instance.prepareSpace != null && !PkSceneManager.Instance.prepareSpace.isSyncMode)
            {
                PkSceneManager.Instance.prepareSpace.OnJoystickMove(vector);
            }
            else
            {
                RoleViewer cViewer = PkViewManager.GetInstance().GetCrtRoleViewer();

                // A feared role ignores stick input. OnJoystickStop applies the same guard.
                if (cViewer.role.IsFearing())
                {
                    return;
                }

                if (cViewer.role.stateMachine.IsActived() || cViewer.role.stateMachine.IsGhost())
                {
                    // Stick x/y become world x/z and are rotated by the camera. For example, stick
                    // (0,1) with the camera yawed 90° about Y gives (1,0).
                    Vector3 originDirection = new Vector3();
                    originDirection.x = vector.x;
                    originDirection.y = 0;
                    originDirection.z = vector.y;

                    Vector3 targetDirection = PkCameraManager.GetInstance().mainCamera.transform.TransformDirection(originDirection);

                    vector.x = targetDirection.x;
                    vector.y = targetDirection.z;
                    // Normalizing restores unit length after the camera's pitch pushes part of the
                    // direction into the dropped y component.
                    vector.Normalize();

                    SyncEventSender.SendMoveCmd(cViewer.role, vector);
                }
            }
        }

        public void OnJoystickStop()
        {
            if (PkSceneManager.Instance.prepareSpace != null && !PkSceneManager.Instance.prepareSpace.isSyncMode)
            {
                PkSceneManager.Instance.prepareSpace.OnJoystickStop();
            }
            else
            {
                RoleViewer cViewer = PkViewManager.GetInstance().GetCrtRoleViewer();

                if (cViewer.role.IsFearing())
                {
                    return;
                }
                SyncEventSender.SendStopMoveCmd(cViewer.role);
            }
        }

        public void OnAttackCalled()
        {
            RoleViewer cViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
            Role role = cViewer.role;
            SkillManager skillManager = role.GetSkillManager();
            if (skillManager != null)
            {
                // A skill command is sent only when the skill manager reports this skill as
                // playable. It carries the role's current position and facing.
                Skill skill = skillManager.GetExpectedPugong();
                if (skillManager.IsPlayable(skill))
                {
                    SyncEventSender.SendPlaySkillCmd(role, role.GetPosition(), role.GetForward(), skill.Id);
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("玩家缺失技能管理器");
            }
        }
    }
}
