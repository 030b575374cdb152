/*
 * Shows the role from the running fight in a render texture instead of loading a model.
 * OnInstantiate3DModel takes the current role viewer's character, renames it with a "_show"
 * suffix, and hides it and its effects. A coroutine reactivates it after half a second and fires
 * the "qieru" trigger. OnCustomOperationForModel looks up config rows by the stored role's name.
 * An action row supplies the alpha and cull-off flags, which are appended to the inherited lists.
 * A position row places CameraPlayer/Pos, sets the outline shader, and selects up to three light
 * rows for light1 through light3.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk;
using Telderix.NewPk.View;
using Telderix.Common;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Telderix.UI
{
    public class PveFightResultRenderTextureLoader : AbstractRenderTextureLoader
    {
        /// <summary>
        /// Set only in OnInstantiate3DModel; read by OnCustomOperationForModel and by the
        /// coroutine.
        /// </summary>
        private RoleViewer roleViewer;

        public PveFightResultRenderTextureLoader()
        {
        }

        protected override void OnCustomOperationForModel(List<Transform> modelTransforms)
        {
            // Stays empty when no viewer was stored, so the lookups below then match only rows
            // whose name is empty.
            string roleName = string.Empty;
            if (roleViewer != null)
            {
                roleName = roleViewer.role.name;
            }

            TmodelActionreqinfo4Proto tmp =
                TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy(s => { return s.modelName == roleName; });
            int alphaEnable = 0;
            int culloff = 0;
            // Each branch appends exactly one entry to lightMode and one to useCullOffs; 0 is used
            // when no action row exists.
            if (tmp != null)
            {
                alphaEnable = tmp.isAlphaEnable;
                culloff = tmp.isCulloff;
                lightMode.Add(tmp.isAlphaEnable);
                useCullOffs.Add(tmp.isCulloff);
            }
            else
            {
                lightMode.Add(0);
                useCullOffs.Add(0);
            }

            TlightTmodelpos4Proto tltmp =
                TlightTmodelpos4ProtoArrayCsvHelper.GetBy(s => { return s.heroName == roleName; });
            Transform player = transform.Find("CameraPlayer/Pos");

            TUtils.SetLayer(player, "Player", true);
            // Position, rotation, scale and outline are applied only when both the Pos child and a
            // position row exist.
            if (player && tltmp != null)
            {
                Vector3 modelPos = JsonUtils.JsonToVector3(tltmp.modelPosition);
                Vector3 modelRot = JsonUtils.JsonToVector3(tltmp.modelRotation);
                Vector3 modelScale = JsonUtils.JsonToVector3(tltmp.modelScale);
                player.localPosition = modelPos;
                // Rotation is set in world space, while position and scale are local.
                player.eulerAngles = modelRot;
                player.localScale = modelScale;
                // The true argument includes inactive children, which matters because the
                // character can still be inactive when this runs.
                BLCharacter roleModel = player.GetComponentInChildren<BLCharacter>(true);
                if (roleModel != null)
                {
                    // float.Parse throws on a malformed outlineIntensity string.
                    PCNut.ReplaceShaderOutlineNoAlpha(roleModel.gameObject, float.Parse(tltmp.outlineIntensity), alphaEnable,
                        culloff);
                }
            }

            Transform thisCamPlayer = transform.Find("CameraPlayer");
            Transform light1 = thisCamPlayer.Find("light1");
            if (light1 && tltmp != null)
            {
                // The light row is chosen by the position row's light1Id. The light's rotation is
                // passed as zero.
                TlightTlight4Proto tlt1 = TlightTlight4ProtoArrayCsvHelper.GetBy(s => { return s.id == tltmp.light1Id; });
                if (tlt1 != null)
                {
                    Vector3 lp1 = JsonUtils.JsonToVector3(tlt1.lightPosition);
                    Color lc1 = JsonUtils.JsonToColor(tlt1.color);
                    LightUtil.ModifyLight(light1, lp1, Vector3.zero, lc1, float.Parse(tlt1.lightRange),
                        float.Parse(tlt1.intensity));
                }
            }

            Transform light2 = thisCamPlayer.Find("light2");
            if (light2 && tltmp != null)
            {
                // Same as light1, but uses light2Id.
                TlightTlight4Proto tlt2 = TlightTlight4ProtoArrayCsvHelper.GetBy(s => { return s.id == tltmp.light2Id; });
                if (tlt2 != null)
                {
                    Vector3 lp2 = JsonUtils.JsonToVector3(tlt2.lightPosition);
                    Color lc2 = JsonUtils.JsonToColor(tlt2.color);
                    LightUtil.ModifyLight(light2, lp2, Vector3.zero, lc2, float.Parse(tlt2.lightRange),
                        float.Parse(tlt2.intensity));
                }
            }

            Transform light3 = thisCamPlayer.Find("light3");
            if (light3 && tltmp != null)
            {
                // Same as light1, but uses light3Id.
                TlightTlight4Proto tlt3 = TlightTlight4ProtoArrayCsvHelper.GetBy(s => { return s.id == tltmp.light3Id; });
                if (tlt3 != null)
                {
                    Vector3 lp3 = JsonUtils.JsonToVector3(tlt3.lightPosition);
                    Color lc3 = JsonUtils.JsonToColor(tlt3.color);
                    LightUtil.ModifyLight(light3, lp3, Vector3.zero, lc3, float.Parse(tlt3.lightRange),
                        float.Parse(tlt3.intensity));
                }
            }
        }

        protected override GameObject OnInstantiate3DModel(string resourceName)
        {
            // Returns null unless a scene manager instance already exists and a current role
            // viewer is available.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                roleViewer = PkViewManager.GetInstance().GetCrtRoleViewer();
                if (roleViewer != null)
                {
                    // Disables the character component and leaves the object inactive until
                    // YieldSetShowAct runs.
                    this.roleViewer.character.enabled = false;
                    roleViewer.character.gameObject.name = roleViewer.character.gameObject.name + "_show";
                    roleViewer.HideAllEffect();
                    GameObjectExtension.SetActiveEfficiently(roleViewer.character.gameObject,false);
                    StartCoroutine(YieldSetShowAct(roleViewer.character.thisViewAnimator));
                    // Returns the fight's own character object, so the changes above affect that
                    // object.
                    return roleViewer.character.gameObject;
                }
            }

            return null;
        }

        IEnumerator YieldSetShowAct(BLViewAnimator animator)
        {
            yield return new WaitForSeconds(0.5f);
            // Reactivates through the roleViewer field; the animator comes in as the argument.
            GameObjectExtension.SetActiveEfficiently(roleViewer.character.gameObject,true);
            animator.SetTrigger("qieru");
        }

        protected override void OnHandleShader(List<Transform> modelTransforms)
        {
            // Does not call the base handler, unlike the other loaders, and only sets the cut
            // value.
            this._cutValue = 0.01f;
        }
    }
}
