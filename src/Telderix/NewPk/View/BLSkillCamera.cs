/*
 * Plays a scripted camera path during a role's skill actions. AddCamera4 reads the animation table
 * for the role's skill01, skill02 and skill03 actions. Only when at least one of them has a camera
 * FOV does it configure the "Camera Holder" object with the camerapath_role controller and attach
 * it to the role viewer. BeginPlay parents the camera to the model or to a world-space root, plays
 * the matching clip and makes it the fight's main camera; EndPlay switches back to the regular
 * fight camera. OnUpdate steps the path animator by hand while the skill camera is enabled.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
using Telderix.Common;

namespace Telderix.NewPk.View
{
    public class BLSkillCamera : MonoBehaviour
    {
        /// <summary>
        /// Holds one action's camera data: the clip name to play, the converted FOV, and whether
        /// the path is laid out in world space.
        /// </summary>
        class KeyPair
        {
            public string clipName;
            public float fov;
            public bool worldCoordinate;
        }
    
        RoleViewer thisRoleViewer; 
        public Animator camPathAni;
        public Camera realCamera;
        //key: action
        Dictionary<string, KeyPair> cameraFovs;
        /// <summary>
        /// This world-space parent is created on the first world-coordinate play and reused later;
        /// each play moves it to the model's current position and facing.
        /// </summary>
        Transform root;
    
    
        /// <summary>
        /// If a role has no action with a positive camera FOV, no camera is configured and
        /// roleViewer.skillCamera is left unchanged.
        /// </summary>
        public static void AddCamera4(RoleViewer roleViewer)
        {
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON)     //巅峰对决不播放相机
            {
                return;
            }

            Dictionary<string, KeyPair> cameraFovs = new Dictionary<string, KeyPair>();
            PickupFov(cameraFovs, roleViewer.role.name, "skill01");
            PickupFov(cameraFovs, roleViewer.role.name, "skill02");
            PickupFov(cameraFovs, roleViewer.role.name, "skill03");
            if (0 < cameraFovs.Count)
            {
                GameObject cameraObj = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetSkillCameraRoot("Camera Holder");
                BLSkillCamera bLSkillCamera = cameraObj.GetComponent<BLSkillCamera>();
                bLSkillCamera.thisRoleViewer = roleViewer;
                Animator ani = cameraObj.GetComponent<Animator>();
                // The controller comes from the animator controller manager, with a fallback to
                // the Resources path when the manager returns null.
                var runtimeAnimatorController = GecaoMonoBehaviourSingleton4UnityGolbal<ResAnimatorControllerManager>.Instance.Instiantiate("camerapath_role");
                if(runtimeAnimatorController==null)
                {
                    runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("CameraPath/camerapath_role");
                }
                ani.runtimeAnimatorController = runtimeAnimatorController;
                bLSkillCamera.cameraFovs = cameraFovs;
                roleViewer.skillCamera = bLSkillCamera;
            }
        }
    
        /// <summary>
        /// An entry is added only when a table row matches both the model name and the action and
        /// its cameraFov is above 0. The clip name joins the two names, e.g. model "hero" with
        /// action "skill02" gives "hero_skill02".
        /// </summary>
        static void PickupFov(Dictionary<string, KeyPair> cameraFovs, string nameKey, string actionKey)
        {
            var info = TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy(item => item.modelName == nameKey && item.actionName == actionKey);
            if (info != null && 0 < info.cameraFov)
            {
                KeyPair keyPair = new KeyPair();
                keyPair.clipName = nameKey + "_" + actionKey;
                // The table value is stored after conversion by ViewUtils.CalcCameraFovFrom3dMax,
                // and BeginPlay applies it to realCamera unchanged.
                keyPair.fov = ViewUtils.CalcCameraFovFrom3dMax(info.cameraFov);
                keyPair.worldCoordinate = 0 < info.camUseWorldCoordinate;
                cameraFovs.Add(actionKey, keyPair);
            }
        }
    
        /// <summary>
        /// Returns without changing cameras when skill cameras are disabled, when the role has a
        /// passive from GetRenmaZhaohuanBLPassiveSkill, when the action has no entry, or when the
        /// controller has no matching clip.
        /// </summary>
        public void BeginPlay(string actionKey)
        {
            if(GecaoshoulieGameManager.disableSkillCam)
            {
                return;
            }

            if (thisRoleViewer.role.GetRenmaZhaohuanBLPassiveSkill() != null)
            {               
                return;
            }

            // Errors are logged and swallowed, so a failed camera setup does not propagate out of
            // the skill action callback.
            try
            {
                if (cameraFovs.ContainsKey(actionKey))
                {
                    var keyPair = cameraFovs[actionKey];
                    bool find = false;
                    // The match is by substring, so a clip named "hero_skill02_a" also counts for
                    // "hero_skill02"; the loop keeps scanning after a hit.
                    foreach (var clip in camPathAni.runtimeAnimatorController.animationClips)
                    {
                        if (clip.name.Contains(keyPair.clipName))
                        {
                            find = true;
                        }
                    }
                    if (find)
                    {
                        // In world mode the root is placed only once, at the start of the play, so
                        // the path stays fixed in the world even if the model moves. Otherwise the
                        // camera is parented to the model and follows it.
                        if (keyPair.worldCoordinate)
                        {
                            if (root == null)
                            {
                                GameObject rootObj = new GameObject("camroot");
                                root = rootObj.transform;
                            }
                            this.transform.SetParent(root);
                            this.transform.localPosition = Vector3.zero;
                            root.position = thisRoleViewer.character.thisModel.position;
                            root.forward = thisRoleViewer.character.thisModel.forward;
                        }
                        else
                        {
                            Transform father = thisRoleViewer.character.thisModel;
                            this.transform.SetParent(father);
                            this.transform.localPosition = Vector3.zero;
                        }
    
                        // Rebinding after the reparenting and before Play makes the animator bind
                        // against the new hierarchy.
                        camPathAni.Rebind();
                        camPathAni.Play(keyPair.clipName);
                        realCamera.fieldOfView = keyPair.fov;
                        realCamera.enabled = true;
                        // The main-camera entry and the enabled flags are switched together so
                        // only the skill camera renders; EndPlay undoes exactly these three steps.
                        PkCameraManager.GetInstance().mainCamera = realCamera;
                        BLPKCamera.GetInstance().thisCamera.enabled = false;
                    }
                }
            }
            catch(Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("BeginPlay|相机回调出错：actionKey=" + actionKey + "|" + e);
                }
                Debug.LogException(e);
            }
        }

        public void EndPlay()
        {   
            try
            {
                realCamera.enabled = false;
                PkCameraManager.GetInstance().mainCamera = BLPKCamera.GetInstance().thisCamera;
                BLPKCamera.GetInstance().thisCamera.enabled = true;
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("EndPlay|相机回调出错：" + "|" + e + "|" + (realCamera == null));
                }
                if (BLDebug.isLog2FileEnable)
                {
                    BLDebug.Log2File("EndPlay|相机回调出错：" + "|" + e + "|" + (realCamera == null));
                }
                Debug.LogException(e);
            }
        }
    
        /// <summary>
        /// realCamera is enabled only between BeginPlay and EndPlay, so the path advances only
        /// during a skill and only by the fight's deltaTime.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            if (realCamera.enabled)
            {
                camPathAni.Update(deltaTime);
            }
        }
    }
}
