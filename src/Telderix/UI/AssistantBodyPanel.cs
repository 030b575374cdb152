/*
 * Shows an assistant's portrait area. When the assistant id changes, it swaps the background
 * sprite, renders the assistant's 3D model into a RawImage through a render-texture loader created
 * on demand, and types out a random daily line with a DOTween text tween. It also configures a
 * particle effect from the assistant's JSON effect config. When the typing tween completes, a
 * coroutine hides the speech bubble two seconds later, but only if the same assistant is still
 * shown. ClearContent releases the model loader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using SimpleJson;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AssistantBodyPanel : UIPanel {
        
        private UIParticleFxLoader particleFxLoader;
        
        private RawImage roleImage;
        private Image roleBgImage;
        private Transform dailyTextRoot;
        private Text dailyText;

        private int assistantId;
        /// <summary>
        /// Seconds per character of the daily text; the tween's total length scales with the text,
        /// e.g. 20 characters at 0.14 give 2.8 seconds.
        /// </summary>
        public float showSingleCharDuration = 0.14f;
        public Ease ease = Ease.OutSine; 
        
        private AbstractRenderTextureLoader _renderTextureLoader;

        /// <summary>
        /// Created on first access, so no model display plate exists until SetContent first shows a
        /// model.
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoader {
            get {
                if (_renderTextureLoader == null) {
                    _renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<AssistantRenderTextureLoader>();
                }
                return _renderTextureLoader;
            }
        }
        
        public override void InitUI()
        {
            dailyText = MonoExt.GetChildComponent<Text>(tran, "Bg/DailyText");
            dailyTextRoot = MonoExt.GetChildComponent<Transform>(tran, "Bg");
            roleImage = MonoExt.GetChildComponent<RawImage>(tran, "BorderBg/Bg/RoleImage");
            roleBgImage = MonoExt.GetChildComponent<Image>(tran, "BorderBg/Bg");
            particleFxLoader = MonoExt.GetChildComponent<UIParticleFxLoader>(tran, "BorderBg/Bg/RoleImage/UIParticleFxLoader");
            
            roleImage.gameObject.SetActiveEfficiently(false);
        }
        
        public override void SetContent(object data)
        {
            int input_assistantId = net.telderix.utils.StringUtil.ToInteger(data.ToString());
            // Reloads only when the id changes or the backing loader field compares equal to null,
            // so repeated calls with the same id do not restart the model, text or particles.
            if (input_assistantId != assistantId || _renderTextureLoader == null) {
                assistantId = input_assistantId;
                Sprite spt = AssistantUtil.GetAssistantBgImage(assistantId);
                string resourceName = AssistantUtil.GetAssistant3DModelResourceName(assistantId);
                roleBgImage.sprite = spt;
                renderTextureLoader.LoadAndShow3DModel(new[] {resourceName}, new[] {roleImage}); 
                
                string dWords = AssistantUtil.GetDailyRandomWords(assistantId);
                
                
                // Kills any greeting tween still typing for the previous helper before the text
                // is cleared and restarted.
                dailyText.DOKill();
                dailyTextRoot.gameObject.SetActiveEfficiently(true);
                // Emptying the text first makes DOText type from nothing rather than from the
                // previous assistant's line.
                dailyText.text = string.Empty;
                
                // OnComplete fires only when the tween finishes; DOKill above kills without
                // completing, so a replaced greeting never schedules a hide of its own.
                dailyText.DOText(dWords, showSingleCharDuration * dWords.Length).SetEase(ease).OnComplete(OnDailyTextFxDone);

                // A malformed or missing entry in the effect config is logged here instead of
                // propagating to the caller of SetContent.
                try {
                    ShowAssistantBodyParticleEffect();
                }
                catch (Exception ex) {
                    Debug.LogError("SetContent|ex=" + ex);
                }
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            if (_renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
            }
        }

        /// <summary>
        /// 每日文本效果播放完后
        /// </summary>
        private void OnDailyTextFxDone()
        { 
            // Unity cannot start coroutines on an inactive object, so the hide is scheduled only
            // while the panel is active and enabled.
            if (isActiveAndEnabled)
            {
                StartCoroutine(DelayDisableDailyWords(assistantId));
            }
        }

        /// <summary>
        /// The id captured at scheduling time is compared after the wait, so an older timer does
        /// not hide the bubble of an assistant shown since.
        /// </summary>
        private IEnumerator DelayDisableDailyWords(int thatAssistantId) {
            yield return new CaltariaWaitForSecondsRealtime(2.0f);
            if (isActiveAndEnabled && thatAssistantId == assistantId) {
                dailyTextRoot.gameObject.SetActiveEfficiently(false);
            }
        }

        private void ShowAssistantBodyParticleEffect()
        {
            net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantAssistant4Proto assistant4Proto = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TassistantAssistant4ProtoArrayCsvHelper.GetById(assistantId);
            if (assistant4Proto != null)
            {
                // effectRes is a JSON object. "particleEnabled" is optional and only an explicit
                // false skips the effect, while "particleName", "particleScale" and
                // "particlePositions" are read without checks.
                var jsonObject4EffectRes = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(assistant4Proto.effectRes);
                if (jsonObject4EffectRes.ContainsKey("particleEnabled"))
                {
                    var assistantEffectShow = bool.Parse(jsonObject4EffectRes["particleEnabled"].ToString());
                    if (!assistantEffectShow)
                    {
                        return;
                    }
                }
                var particleName = jsonObject4EffectRes["particleName"].ToString();
                var particleScale = float.Parse(jsonObject4EffectRes["particleScale"].ToString());
                // The loader is cleaned only when the particle name changes, so switching between
                // assistants with the same effect keeps it loaded.
                if (particleName != particleFxLoader.particleGameObjectName)
                {
                    particleFxLoader.Clean();
                    particleFxLoader.particleGameObjectName = particleName;
                }

                // Comparing with Single.Epsilon means practically any difference updates the
                // scale.
                if (Math.Abs(particleFxLoader.particleScale - particleScale) > Single.Epsilon)
                {
                    particleFxLoader.particleScale = particleScale;
                }

                particleFxLoader.Play();

                //子粒子位置偏移
                List<Vector3> movePostions = new List<Vector3>();
                // "particlePositions" is an array of objects with x, y and z, re-parsed from its
                // string form; e.g. [{"x":0,"y":1,"z":0}] yields one offset (0,1,0) for the
                // sub-particles.
                var movePositions = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(jsonObject4EffectRes["particlePositions"].ToString());
                for (int i = 0; i < movePositions.Count; i++)
                {
                    var obj = (JsonObject)movePositions[i];
                    var x = float.Parse(obj["x"].ToString());
                    var y = float.Parse(obj["y"].ToString());
                    var z = float.Parse(obj["z"].ToString());
                    movePostions.Add(new Vector3(x, y, z));
                }
                particleFxLoader.MoveSubParticlePosition(movePostions);
            }
            else
            {
                Debug.LogError("ShowAssistantBodyParticleEffect|助手的配置不存在|assistantId=" + assistantId);
            }
        }
    }
}
