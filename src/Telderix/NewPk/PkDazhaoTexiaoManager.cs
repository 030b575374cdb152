/*
 * Runs a timed camera sequence around one skill of a role viewer. DingpingByDazhao reads delays
 * and durations from the animation table row that matches the role name and skill name, resets the
 * timer to 0 and fires at once any phase whose delay is zero or less. OnUpdate, called each frame
 * with deltaTime, fires the texiao, heiping and dingping phases once the timer reaches each delay,
 * and after a phase's delay plus duration it runs that phase's end callback on every later update.
 * Heiping blacks out all but the Player layer on the PK camera and the skill camera, saving the
 * main mask in cullingMask for OnHeipingCallback to restore. Texiao loads an effect and a camera
 * that draws only the Effect layer. Interrupt stops the timer and runs both end callbacks.
 */
using UnityEngine;
using Telderix.NewPk;
using Telderix.Common;
using net.telderix.gecaoshoulie.effects;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;

namespace Telderix.NewPk {
public class PkDazhaoTexiaoManager
{
    /// <summary>
    /// Config component of the effect loaded by CallTexiao; OnUpdate steps its EffectAutoFollow by
    /// hand inside the dingping window.
    /// </summary>
    private EffectConfigInfo eci;
    private Animator[] animators;
    private Telderix.NewPk.View.RoleViewer crtRoleViewer;
    /// <summary>
    /// Main PK camera mask saved by CallHeiping and written back to both cameras by
    /// OnHeipingCallback; -1 until a heiping has run.
    /// </summary>
    private int cullingMask = -1;
    /// <summary>
    /// Seconds since DingpingByDazhao started the sequence; a negative value means idle, and
    /// OnUpdate then returns false at once.
    /// </summary>
    private float timer = -1f;
    private bool texiaoCalled;
    private bool heipingCalled;
    private bool dingpingCalled;
    private bool initialed;
    /// <summary>
    /// Timing fields in seconds; DingpingByDazhao overwrites all of them from the table row before
    /// each sequence.
    /// </summary>
    public float texiaoDelayTime;
    public float dingpingDelayTime = 0.2f;
    public float dingpingTime = 0.4f;
    public float heipingDelayTime;
    public float heipingTime = 2.45f;
    /// <summary>
    /// Solid background used during heiping; DingpingByDazhao sets r, g and b to one table grey
    /// value with alpha 1.
    /// </summary>
    public Color color = new Color(0.13671875f, 0.13671875f, 0.13671875f, 1f);
    private UnityEngine.Camera texiaoCamera;

	public static PkDazhaoTexiaoManager GetInstance() {
		return net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance
				.pkDazhaoTexiaoManager;
	}
    /// <summary>
    /// Returns true only while the timer is inside the dingping window. With dingpingDelayTime 0.2
    /// and dingpingTime 0.4 that holds for 0.2 &lt;= timer &lt; 0.6. The checks use the timer
    /// before this frame's deltaTime is added, which happens at the end.
    /// </summary>
    public bool OnUpdate(float deltaTime)
    {
        if (timer < 0f) return false;
        if (!texiaoCalled && texiaoDelayTime <= timer)
        {
            CallTexiao();
        }
        // A phase fires once when its flag is still false; once it has fired, the flag stays true,
        // so the else branch runs the end callback on every update after delay plus duration,
        // until Interrupt or the next DingpingByDazhao.
        if (!heipingCalled)
        {
            if (heipingDelayTime <= timer)
            {
                CallHeiping();
            }
        }
        else if (heipingDelayTime + heipingTime < timer)
        {
            OnHeipingCallback();
        }
        if (!dingpingCalled)
        {
            if (dingpingDelayTime <= timer)
            {
                CallDingping();
            }
        }
        else if (dingpingDelayTime + dingpingTime < timer)
        {
            OnDingpingCallBack();
        }
        bool valid = dingpingDelayTime <= timer && timer < dingpingDelayTime + dingpingTime;
        if (valid)
        {
            // The effect's follow logic is stepped here only while its object is active; if the
            // component is missing, only a warning is logged.
            if (eci != null && eci.gameObject.activeInHierarchy)
            {
                EffectAutoFollow eaff = eci.GetComponent<EffectAutoFollow>();
                if (eaff != null)
                {
                    eaff.DoFixedUpdate(deltaTime);
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("奇怪没组件？" + eci);
                    }
                }
            }
            if (animators != null)
            {
                for (int i = 0; i < animators.Length; i++)
                {
                    // Each animator of the effect is advanced by hand with this frame's deltaTime,
                    // which keeps the effect moving during the dingping window.
                    animators[i].Update(deltaTime);
                }
            }
        }

        timer += deltaTime;
        return valid;
    }

    /// <summary>
    /// Marking every phase as called and setting the timer to -1 keeps OnUpdate from firing
    /// anything again; the two callbacks then put the cameras back.
    /// </summary>
    public void Interrupt(){
        texiaoCalled = true;
        dingpingCalled = true;
        heipingCalled = true;
        timer = -1f;
        OnHeipingCallback();
        OnDingpingCallBack();
    }
    
    public void DingpingByDazhao(Telderix.NewPk.View.RoleViewer roleViewer, string skillName)
    {
        // Looks up the table row whose modelName equals the role's name and whose actionName
        // equals skillName.
        TblskillAnimationinfo4Proto tai = TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy((TblskillAnimationinfo4Proto item) => { return item.modelName == roleViewer.role.name && item.actionName == skillName; });
        dingpingDelayTime = tai.camDingpingDelay;
        dingpingTime = tai.camDingpingTime;
        heipingDelayTime = tai.camHeipingDelay;
        heipingTime = tai.camHeipingTime;
        texiaoDelayTime = tai.camEffectDelay;
        color.r = tai.camHeipingHuidu; color.g = tai.camHeipingHuidu; color.b = tai.camHeipingHuidu; color.a = 1f;
        // If a sequence is still running and its heiping has been applied, the cameras are
        // restored now, while crtRoleViewer still points at the old viewer and its skill camera.
        if (timer >= 0f && heipingCalled)
        {
            OnHeipingCallback();
        }
        crtRoleViewer = roleViewer;
        
        // The timer and flags restart for the new sequence; phases with zero or negative delay
        // fire in this same call instead of waiting for the next OnUpdate.
        timer = 0;
        dingpingCalled = false;
        heipingCalled = false;
        texiaoCalled = false;
        if (heipingDelayTime <= 0f)
        {
            CallHeiping();
        }
        if (texiaoDelayTime <= 0f)//特效延时为0 的话，马上触发
        {
            CallTexiao();
        }
        if (dingpingDelayTime <= 0)//定屏也一样
        {
            CallDingping();
        }
    }

    private void CallHeiping()
    {
        heipingCalled = true;
        Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.clearFlags = CameraClearFlags.SolidColor;
        Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.backgroundColor = color;
        // The mask must be saved before the next line narrows it to the Player layer, since
        // OnHeipingCallback restores this saved value.
        cullingMask = Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.cullingMask;
        Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.cullingMask = 1 << LayerMask.NameToLayer("Player");
        if (crtRoleViewer.skillCamera != null)
        {
            // When TestForRenmaSkill.showWhenSkill is true, the skill camera keeps its clear mode
            // and background, and only its culling mask is narrowed.
            if (!TestForRenmaSkill.showWhenSkill)
            {
                crtRoleViewer.skillCamera.realCamera.clearFlags = CameraClearFlags.SolidColor;
                crtRoleViewer.skillCamera.realCamera.backgroundColor = color;
            }
            crtRoleViewer.skillCamera.realCamera.cullingMask = 1 << LayerMask.NameToLayer("Player");
        }
    }
    /// <summary>
    /// Loads the effect under the character object and takes it back from storeEffects by name. Any
    /// exception is logged, and eci and animators then keep their previous values.
    /// </summary>
    private void CallTexiao()
    {
        texiaoCalled = true;

        string texiaoComboName = "effect_feedback_dazhao_juqi_011";
        try
        {
            crtRoleViewer.pkEffectNode.loadPrefabToGameObject(crtRoleViewer.character.gameObject, texiaoComboName, texiaoComboName, Telderix.Common.EffectTag.Normal);
            GameObject go = crtRoleViewer.pkEffectNode.storeEffects[texiaoComboName];
            eci = go.GetComponent<EffectConfigInfo>();
            this.animators = go.GetComponentsInChildren<Animator>(true);
        }
        catch (Exception e)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("特效加载异常|effectName=" + texiaoComboName + "|" + e.ToString());
            }
        }

        // The effect camera is created once and reused. It clears only depth, so it draws the
        // Effect layer over the colour already in the buffer.
        if (texiaoCamera == null)
        {
            GameObject ob = new GameObject("TexiaoCam");
            this.texiaoCamera = ob.AddComponent<UnityEngine.Camera>();
        }
        texiaoCamera.enabled = true;
        texiaoCamera.clearFlags = CameraClearFlags.Depth;
        texiaoCamera.cullingMask = 1 << LayerMask.NameToLayer("Effect");

        //特效摄像机的位置，角度，焦距和2.5Dcamera 一样
        if (crtRoleViewer.skillCamera != null)
        {
            // With a skill camera, the effect camera is parented to it and copies its field of
            // view, local position and forward direction.
            texiaoCamera.fieldOfView = crtRoleViewer.skillCamera.realCamera.fieldOfView;
            texiaoCamera.transform.SetParent(crtRoleViewer.skillCamera.transform);
            texiaoCamera.transform.localPosition = crtRoleViewer.skillCamera.realCamera.transform.localPosition;
            texiaoCamera.transform.forward = crtRoleViewer.skillCamera.realCamera.transform.forward;
        }
        else
        {
            // Without one, the effect camera sits at the PK camera's transform with identity local
            // position, rotation and scale.
            texiaoCamera.fieldOfView = Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.fieldOfView;
            texiaoCamera.transform.SetParent(Telderix.NewPk.View.BLPKCamera.GetInstance().thisTransform);
            texiaoCamera.transform.localPosition = Vector3.zero;
            texiaoCamera.transform.localRotation = Quaternion.identity;
            texiaoCamera.transform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// Only records that dingping has started; the window's work is done in OnUpdate through its
    /// valid check.
    /// </summary>
    private void CallDingping()
    {
        dingpingCalled = true;
    }

    /// <summary>
    /// Acts only while the effect camera is enabled, so the body runs once per texiao. If heiping
    /// is still active, it flips the Effect bit in the camera masks, turning a Player-only mask
    /// into Player plus Effect.
    /// </summary>
    private void OnDingpingCallBack()
    {
        if (texiaoCamera != null && texiaoCamera.enabled)
        {
            texiaoCamera.enabled = false;
            if (Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.clearFlags == CameraClearFlags.SolidColor)
            {
                Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.cullingMask ^= 1 << LayerMask.NameToLayer("Effect");
                if (crtRoleViewer.skillCamera != null)
                {
                    crtRoleViewer.skillCamera.realCamera.cullingMask ^= 1 << LayerMask.NameToLayer("Effect");
                }
            }
        }

    }
    /// <summary>
    /// Does nothing before the first sequence. The main camera's mask is restored only when no
    /// RenmaBatttleSpaceManager instance exists or it is not playing; the skill camera always gets
    /// the saved mask.
    /// </summary>
    private void OnHeipingCallback()
    {
        if (crtRoleViewer != null)
        {
            Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.clearFlags = CameraClearFlags.Skybox;
            Telderix.NewPk.View.RenmaBatttleSpaceManager battle = Telderix.NewPk.View.RenmaBatttleSpaceManager.GetInstance();
            if (battle == null || !battle.IsPlaying())
            {
                Telderix.NewPk.View.BLPKCamera.GetInstance().thisCamera.cullingMask = cullingMask;
            }
            if (crtRoleViewer.skillCamera != null)
            {
                crtRoleViewer.skillCamera.realCamera.clearFlags = CameraClearFlags.Skybox;
                crtRoleViewer.skillCamera.realCamera.cullingMask = cullingMask;
            }
        }
    }
}
}
