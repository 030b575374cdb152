/*
 * Redraws a role's model with the Particles/Additive shader, tinted with ghost_skin_color, after
 * dropping its hp view. NewEvent clears the ghoster field on the shared instance.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class GhostViewEvent : ViewEvent
    {
        public Role ghoster;


        public static GhostViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.ghostViewEvent;
            instance.ghoster = null;
            return instance;
        }

        public void OnGhostViewEvent(GhostViewEvent evt)
        {
            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.ghoster);
            if (viewer == null)
                return;


            // hpView is cleared before the shader is loaded, so it stays null even if the shader
            // turns out to be missing.
            viewer.hpView = null;

            var shader = GecaoMonoBehaviourSingleton4UnityGolbal<ResShaderManager>.Instance.Instiantiate("Particles/Additive") as Shader;
            // If the shader cannot be loaded, no renderer is changed.
            if (shader == null)
                return;


            for (int i = 0; i < viewer.character.skinnedMeshRenderers.Length; i++)
            {
                var t = viewer.character.skinnedMeshRenderers[i];
                // Renderer.material gives this renderer its own material instance, so only this
                // role's materials change.
                t.material.shader = shader;
                t.material.SetColor("_TintColor", (Color)ConfigData.GetInstance().gameSet.ghost_skin_color);
            }

            // 后来遇到熊的是meshrenderer
            for (int i = 0; i < viewer.character.meshRenderers.Length; i++)
            {
                // The same change is applied to plain mesh renderers, which some models use
                // instead of skinned ones.
                var t = viewer.character.meshRenderers[i];
                t.material.shader = shader;
                t.material.SetColor("_TintColor", (Color)ConfigData.GetInstance().gameSet.ghost_skin_color);
            }
        }
    }
}
