/*
 * Debug input driver for the current player's role, polled each frame in Update. Left mouse calls
 * the UI attack, and right mouse sends a play-skill command for the role's GetFangunSkill skill.
 * Three configurable keys cast the first, second or third skill through OnClickCastSkill, and WASD
 * feeds the UI joystick. All clicks and skill keys share one 0.4 s real-time cooldown in timer,
 * while joystick input is not throttled.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.Core;
using Telderix.NewPk;

public class NewPkTester01:MonoBehaviour{

    /// <summary>
    /// Real-time stamp of the last accepted click or skill key, shared as one cooldown by all of
    /// them. Within a frame the first input that passes resets it and the later checks fail, so
    /// left mouse and Keypad1 held together fire only the attack.
    /// </summary>
    private float timer = 0;
    /// <summary>
    /// True while the previous frame sent joystick movement, so OnJoystickStop is sent once on
    /// release rather than on every idle frame.
    /// </summary>
    private bool record = false;

    public KeyCode keyCode4Skill01 = KeyCode.Keypad1;
    public KeyCode keyCode4Skill02 = KeyCode.Keypad2;
    public KeyCode keyCode4Skill03 = KeyCode.Keypad3;

    private void Start(){

    }
    
    private void Update(){
        if(Input.GetMouseButton(0))
        {
            // Uses Time.realtimeSinceStartup, so the 0.4 s cooldown ignores time scale.
            if(0.4f < (Time.realtimeSinceStartup - timer))
            {
                timer = Time.realtimeSinceStartup;
                Telderix.NewPk.View.PkUIManager.GetInstance().OnAttackCalled();
            }
        }

        if(Input.GetMouseButton(1))
        {
            if(0.4f < (Time.realtimeSinceStartup - timer))
            {
                timer = Time.realtimeSinceStartup;

                Telderix.NewPk.View.RoleViewer viewer = Telderix.NewPk.View.PkViewManager.GetInstance().GetCrtRoleViewer();
                if(null == viewer)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该找不到当前机甲，逻辑错误！~~");
                    }
                    return;
                }

                // A ghost role sends no command, but the cooldown has already been used up.
                if(viewer.role.stateMachine.IsGhost()){
                	return;
                }

                Telderix.NewPk.Core.SkillManager skillManager = viewer.role.GetSkillManager();
                if(null != skillManager)
                {
                    Telderix.NewPk.Core.Skill skill = skillManager.GetFangunSkill();
                    if(null != skill)
                    {
                        // Only a playable skill is sent, carrying the role's current position and
                        // forward along with the skill id.
                        if(skillManager.IsPlayable(skill))
                        {
                            Telderix.NewPk.SyncEventSender.SendPlaySkillCmd(
                                                           viewer.role, 
                                                           viewer.role.GetPosition(), 
                                                           viewer.role.GetForward(), 
                                                           skill.Id);
                        }
                    }
                }
            }
        }

        if(Input.GetKey(keyCode4Skill01))
        {
            if(0.4f < (Time.realtimeSinceStartup - timer))
            {
                timer = Time.realtimeSinceStartup;

                OnClickCastSkill(1);
            }
        }

        if(Input.GetKey(keyCode4Skill02))
        {
            if(0.4f < (Time.realtimeSinceStartup - timer))
            {
                timer = Time.realtimeSinceStartup;

                OnClickCastSkill(2);
            }
        }

        if (Input.GetKey(keyCode4Skill03))
        {
            if (0.4f < (Time.realtimeSinceStartup - timer))
            {
                timer = Time.realtimeSinceStartup;

                OnClickCastSkill(3);
            }
        }

        Vector2 vector;
        // A wins over D and S wins over W when both are held, so each axis is -1, 0 or 1.
        vector.x = Input.GetKey(KeyCode.A) ? -1 : (Input.GetKey(KeyCode.D) ? 1:0);
        vector.y = Input.GetKey(KeyCode.S) ? -1 : (Input.GetKey(KeyCode.W) ? 1:0);
        if(0<vector.magnitude)
        {
            record = true;
            // Normalized so diagonals have unit length, e.g. (1,1) becomes about (0.707,0.707).
            Telderix.NewPk.View.PkUIManager.GetInstance().OnJoystickUpdate(vector.normalized);
        }
        else if (record)
        {
            record = false;
            Telderix.NewPk.View.PkUIManager.GetInstance().OnJoystickStop();
        }
    }

    /// <summary>
    /// Casts the skill chosen by index 1, 2 or 3 for the current viewer's role, and any other index
    /// does nothing. When the skill is not playable, the UI tip with the given key is shown only if
    /// IsCding is false and IsMpless is true; otherwise nothing is shown.
    /// </summary>
    private void OnClickCastSkill(int skillIndex)
    {
        Telderix.NewPk.View.RoleViewer viewer = Telderix.NewPk.View.PkViewManager.GetInstance().GetCrtRoleViewer();
        // A missing viewer or a role that is not fightable ends the call before any skill lookup.
        if(null == viewer || !viewer.role.stateMachine.IsFightable())
        {
            return ;
        }

        if(skillIndex == 1)
        {
            Telderix.NewPk.Core.SkillManager skillManager = viewer.role.GetSkillManager();
            Telderix.NewPk.Core.Skill skill = skillManager.GetFirstSkill();
            if(skillManager.IsPlayable(skill))
            {
                Telderix.NewPk.SyncEventSender.SendPlaySkillCmd(
                                               viewer.role, 
                                               viewer.role.GetPosition(), 
                                               viewer.role.GetForward(), 
                                               skill.Id);
            }
            else if(!skill.IsCding() && skill.IsMpless())
            {
                Telderix.NewPk.View.PkUIManager.GetInstance().pkWindow.showEnergyNotEnoughTips("jijia_nengliangbuzu");
            }
        }
        else if(skillIndex == 2)
        {
            Telderix.NewPk.Core.SkillManager skillManager = viewer.role.GetSkillManager();
            Telderix.NewPk.Core.Skill skill = skillManager.GetSecondSkill();
            if(skillManager.IsPlayable(skill))
            {
                Telderix.NewPk.SyncEventSender.SendPlaySkillCmd(
                                               viewer.role, 
                                               viewer.role.GetPosition(), 
                                               viewer.role.GetForward(), 
                                               skill.Id);
            }
            else if(!skill.IsCding() && skill.IsMpless())
            {
                Telderix.NewPk.View.PkUIManager.GetInstance().pkWindow.showEnergyNotEnoughTips("jijia_nengliangbuzu");
            }
        }
        else if (skillIndex == 3)
        {
            Telderix.NewPk.Core.SkillManager skillManager = viewer.role.GetSkillManager();
            Telderix.NewPk.Core.Skill skill = skillManager.GetThirdSkill();
            if (skillManager.IsPlayable(skill))
            {
                Telderix.NewPk.SyncEventSender.SendPlaySkillCmd(
                                               viewer.role,
                                               viewer.role.GetPosition(),
                                               viewer.role.GetForward(),
                                               skill.Id);
            }
            else if (!skill.IsCding() && skill.IsMpless())
            {
                Telderix.NewPk.View.PkUIManager.GetInstance().pkWindow.showEnergyNotEnoughTips("jijia_nengliangbuzu");
            }
        }
    }
}
